/*
 * Keeps sizing-equation records in memory as a typed ADO.NET DataSet that holds one table,
 * dtSizingEquations, with 70 columns: 67 strings and 3 byte arrays. The outer class builds that
 * table in InitClass and caches it in a field. The table class creates the columns and caches each
 * one in its own field. Each row class reads and writes a cell through those cached columns, and
 * its typed getters throw StrongTypingException when a cell holds DBNull, so callers test IsXNull
 * first. Cloning, deserializing or reading XML can bring in columns that InitClass did not create,
 * so InitVars must run afterwards to rebind the cached table and column fields; removing a table
 * also triggers it through SchemaChanged. The two static schema methods hand a schema to
 * XmlSerializer and add the dataset schema to the caller's set only when an identical schema is
 * not already there.
 */
namespace SmartSelect.App_Code {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SizingEquations")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class SizingEquations : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class dtSizingEquationsDataTable : global::System.Data.TypedTableBase<dtSizingEquationsRow> {
            
            /// <summary>
            /// Cached handle to the string column Description1, at index 0 both in InitClass and in
            /// the value array of AdddtSizingEquationsRow. InitClass creates it, InitVars finds it
            /// again by name, and every row accessor for Description1 goes through it.
            /// </summary>
            private global::System.Data.DataColumn columnDescription1;
            
            /// <summary>
            /// Handle to Description2, index 1 in the shared column order. Like every column field,
            /// it stays null on a table built by the internal copy constructor until InitVars runs.
            /// </summary>
            private global::System.Data.DataColumn columnDescription2;
            
            /// <summary>
            /// Handle to Description3, index 2. The row's Description3 property, IsDescription3Null
            /// and SetDescription3Null all reach the cell through this field.
            /// </summary>
            private global::System.Data.DataColumn columnDescription3;
            
            /// <summary>
            /// Handle to Description4, index 3 in the order that InitClass and the row-building
            /// value array share.
            /// </summary>
            private global::System.Data.DataColumn columnDescription4;

            /// <summary>
            /// Handle to Description5, index 4. It is a string column, so the row getter casts the
            /// cell to string.
            /// </summary>
            private global::System.Data.DataColumn columnDescription5;

            /// <summary>
            /// Handle to Description6, index 5 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnDescription6;

            /// <summary>
            /// Handle to Description7, index 6 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnDescription7;

            /// <summary>
            /// Handle to Description8, index 7. This is the last of the first block of eight
            /// descriptions; Description9 to Description12 come later, at indexes 32 to 35.
            /// </summary>
            private global::System.Data.DataColumn columnDescription8;

            /// <summary>
            /// Handle to the string column Variable1, index 8, which starts the first block of
            /// eight variables (indexes 8 to 15).
            /// </summary>
            private global::System.Data.DataColumn columnVariable1;
            
            /// <summary>
            /// Handle to Variable2, index 9 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable2;
            
            /// <summary>
            /// Handle to Variable3, index 10 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable3;

            /// <summary>
            /// Handle to Variable4, index 11 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable4;

            /// <summary>
            /// Handle to Variable5, index 12 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable5;

            /// <summary>
            /// Handle to Variable6, index 13 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable6;

            /// <summary>
            /// Handle to Variable7, index 14 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable7;

            /// <summary>
            /// Handle to Variable8, index 15. This is the last variable of the first block;
            /// Variable9 to Variable12 sit at indexes 36 to 39.
            /// </summary>
            private global::System.Data.DataColumn columnVariable8;

            /// <summary>
            /// Handle to the string column InputValue1, index 16, which starts the block of eight
            /// input values at indexes 16 to 23. The values are kept as text, not numbers.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue1;

            /// <summary>
            /// Handle to InputValue2, index 17 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue2;

            /// <summary>
            /// Handle to InputValue3, index 18 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue3;

            /// <summary>
            /// Handle to InputValue4, index 19 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue4;

            /// <summary>
            /// Handle to InputValue5, index 20 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue5;

            /// <summary>
            /// Handle to InputValue6, index 21 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue6;

            /// <summary>
            /// Handle to InputValue7, index 22 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue7;

            /// <summary>
            /// Handle to InputValue8, index 23, the end of the first input block.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue8;

            /// <summary>
            /// Handle to the string column EquationValue1, index 24, which starts the block of
            /// eight equation values at indexes 24 to 31. They are stored as strings, so any
            /// arithmetic parses them outside this class.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue1;

            /// <summary>
            /// Handle to EquationValue2, index 25 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue2;

            /// <summary>
            /// Handle to EquationValue3, index 26 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue3;

            /// <summary>
            /// Handle to EquationValue4, index 27 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue4;

            /// <summary>
            /// Handle to EquationValue5, index 28 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue5;

            /// <summary>
            /// Handle to EquationValue6, index 29 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue6;

            /// <summary>
            /// Handle to EquationValue7, index 30 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue7;

            /// <summary>
            /// Handle to EquationValue8, index 31. The next column, index 32, is Description9, so
            /// the numbered groups continue in a second, shorter block of four each.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue8;

            /// <summary>
            /// Handle to Description9, index 32, the first column of the second block. In that
            /// block each group has four members, not eight.
            /// </summary>
            private global::System.Data.DataColumn columnDescription9;

            /// <summary>
            /// Handle to Description10, index 33 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnDescription10;

            /// <summary>
            /// Handle to Description11, index 34 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnDescription11;

            /// <summary>
            /// Handle to Description12, index 35, the last description column.
            /// </summary>
            private global::System.Data.DataColumn columnDescription12;
            
            /// <summary>
            /// Handle to Variable9, index 36, which starts the second variable block (indexes 36 to
            /// 39).
            /// </summary>
            private global::System.Data.DataColumn columnVariable9;

            /// <summary>
            /// Handle to Variable10, index 37 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable10;
            
            /// <summary>
            /// Handle to Variable11, index 38 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnVariable11;
            
            /// <summary>
            /// Handle to Variable12, index 39, the last variable column.
            /// </summary>
            private global::System.Data.DataColumn columnVariable12;
            
            /// <summary>
            /// Handle to InputValue9, index 40, which starts the second input block (indexes 40 to
            /// 43).
            /// </summary>
            private global::System.Data.DataColumn columnInputValue9;
            
            /// <summary>
            /// Handle to InputValue10, index 41 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue10;

            /// <summary>
            /// Handle to InputValue11, index 42 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue11;

            /// <summary>
            /// Handle to InputValue12, index 43, the last input column.
            /// </summary>
            private global::System.Data.DataColumn columnInputValue12;
            
            /// <summary>
            /// Handle to EquationValue9, index 44, which starts the second equation block (indexes
            /// 44 to 47).
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue9;
            
            /// <summary>
            /// Handle to EquationValue10, index 45 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue10;
            
            /// <summary>
            /// Handle to EquationValue11, index 46 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue11;

            /// <summary>
            /// Handle to EquationValue12, index 47, which closes the numbered groups at 48 columns
            /// in total.
            /// </summary>
            private global::System.Data.DataColumn columnEquationValue12;
            /// <summary>
            /// Handle to the string column PlantName, index 48, the first of the descriptive single
            /// columns that follow the numbered groups.
            /// </summary>
            private global::System.Data.DataColumn columnPlantName;
            
            /// <summary>
            /// Handle to UnitNo, index 49. It is stored as text even though the name suggests a
            /// number.
            /// </summary>
            private global::System.Data.DataColumn columnUnitNo;

            /// <summary>
            /// Handle to LinePID, index 50 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnLinePID;
            
            /// <summary>
            /// Handle to PlantSite, index 51 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnPlantSite;

            /// <summary>
            /// Handle to Application, index 52 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnApplication;

            /// <summary>
            /// Handle to Quantity, index 53. The column type is string, so a caller that needs a
            /// count must parse it and handle text that is not numeric.
            /// </summary>
            private global::System.Data.DataColumn columnQuantity;

            /// <summary>
            /// Handle to TagNo, index 54 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnTagNo;

            /// <summary>
            /// Handle to QuoteNo, index 55 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnQuoteNo;

            /// <summary>
            /// Handle to ItemDesc, index 56 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnItemDesc;

            /// <summary>
            /// Handle to ItemRev, index 57 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnItemRev;

            /// <summary>
            /// Handle to Customer, index 58 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnCustomer;

            /// <summary>
            /// Handle to CustRFQ, index 59 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnCustRFQ;

            /// <summary>
            /// Handle to ProjectName, index 60 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnProjectName;

            /// <summary>
            /// Handle to EndUser, index 61 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnEndUser;

            /// <summary>
            /// Handle to ImageVal, index 62, the first of three byte-array columns. A value array
            /// passed to ItemArray must hold a byte[] or null at this index.
            /// </summary>
            private global::System.Data.DataColumn columnImageVal;

            /// <summary>
            /// Handle to ImageValArea, index 63, the second byte-array column, placed right after
            /// ImageVal.
            /// </summary>
            private global::System.Data.DataColumn columnImageValArea;
            
            /// <summary>
            /// Handle to SubmittedBy, index 64. The string columns resume here after the two
            /// byte-array columns.
            /// </summary>
            private global::System.Data.DataColumn columnSubmittedBy;
            
            /// <summary>
            /// Handle to Company, index 65 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnCompany;
            
            /// <summary>
            /// Handle to ContactInfo, index 66 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnContactInfo;
            
            /// <summary>
            /// Handle to Date, index 67. It is typed string, not DateTime, so no date parsing or
            /// validation happens when the cell is set.
            /// </summary>
            private global::System.Data.DataColumn columnDate;
            
            /// <summary>
            /// Handle to BuildVersion, index 68 in column order.
            /// </summary>
            private global::System.Data.DataColumn columnBuildVersion;
            
            /// <summary>
            /// Handle to ImageValP1, index 69, the last column and the third byte-array column. It
            /// sits after BuildVersion rather than beside the other image columns.
            /// </summary>
            private global::System.Data.DataColumn columnImageValP1;
            
            /// <summary>
            /// Builds an empty, standalone table that already holds all 70 columns. The base
            /// DataTable also calls this constructor through CreateInstance when it clones or
            /// builds a new copy of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSizingEquationsDataTable() {
                // The name must match the string "dtSizingEquations" that the dataset's InitVars
                // and the deserialization paths use to look the table up.
                this.TableName = "dtSizingEquations";
                // BeginInit and EndInit bracket the column setup, so the DataTable defers its
                // initialization work until all 70 columns are in place.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table read from a schema or from XML. It copies only the table-level
            /// settings, not the columns; a later Merge brings in the columns, and InitVars must
            /// then bind the column fields. The argument must belong to a DataSet, because the
            /// comparisons below read table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtSizingEquationsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Copies CaseSensitive only when the source table overrides its dataset's setting,
                // so a value inherited from the dataset is not fixed on the new table, which keeps
                // following the DataSet it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name strings, so two different CultureInfo
                // instances for the same culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // As with the two settings above, the namespace is set only where the source table
                // has its own value that differs from the dataset's namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any check, whether or not they
                // differ from the dataset.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Restores a table from serialized data. The base constructor rebuilds the columns, so
            /// InitVars only finds them by name and caches them in the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtSizingEquationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Public access to the Description1 column object, for use with DataRow indexers,
            /// filters or binding. It returns null until InitClass or InitVars has set the field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description1Column {
                get {
                    return this.columnDescription1;
                }
            }
            
            /// <summary>
            /// Returns the cached Description2 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description2Column {
                get {
                    return this.columnDescription2;
                }
            }

            /// <summary>
            /// Returns the cached Description3 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description3Column {
                get {
                    return this.columnDescription3;
                }
            }

            /// <summary>
            /// Returns the cached Description4 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description4Column {
                get {
                    return this.columnDescription4;
                }
            }

            /// <summary>
            /// Returns the cached Description5 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description5Column {
                get {
                    return this.columnDescription5;
                }
            }

            /// <summary>
            /// Returns the cached Description6 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description6Column {
                get {
                    return this.columnDescription6;
                }
            }

            /// <summary>
            /// Returns the cached Description7 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description7Column {
                get {
                    return this.columnDescription7;
                }
            }

            /// <summary>
            /// Returns the cached Description8 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description8Column {
                get {
                    return this.columnDescription8;
                }
            }

            /// <summary>
            /// Returns the cached Variable1 column, the column that the row's Variable1 property
            /// reads and writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable1Column {
                get {
                    return this.columnVariable1;
                }
            }
            
            /// <summary>
            /// Returns the cached Variable2 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable2Column {
                get {
                    return this.columnVariable2;
                }
            }

            /// <summary>
            /// Returns the cached Variable3 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable3Column {
                get {
                    return this.columnVariable3;
                }
            }

            /// <summary>
            /// Returns the cached Variable4 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable4Column {
                get {
                    return this.columnVariable4;
                }
            }

            /// <summary>
            /// Returns the cached Variable5 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable5Column {
                get {
                    return this.columnVariable5;
                }
            }

            /// <summary>
            /// Returns the cached Variable6 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable6Column {
                get {
                    return this.columnVariable6;
                }
            }

            /// <summary>
            /// Returns the cached Variable7 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable7Column {
                get {
                    return this.columnVariable7;
                }
            }

            /// <summary>
            /// Returns the cached Variable8 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable8Column {
                get {
                    return this.columnVariable8;
                }
            }

            /// <summary>
            /// Returns the cached InputValue1 column, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue1Column {
                get {
                    return this.columnInputValue1;
                }
            }

            /// <summary>
            /// Returns the cached InputValue2 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue2Column {
                get {
                    return this.columnInputValue2;
                }
            }

            /// <summary>
            /// Returns the cached InputValue3 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue3Column {
                get {
                    return this.columnInputValue3;
                }
            }

            /// <summary>
            /// Returns the cached InputValue4 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue4Column {
                get {
                    return this.columnInputValue4;
                }
            }

            /// <summary>
            /// Returns the cached InputValue5 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue5Column {
                get {
                    return this.columnInputValue5;
                }
            }

            /// <summary>
            /// Returns the cached InputValue6 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue6Column {
                get {
                    return this.columnInputValue6;
                }
            }

            /// <summary>
            /// Returns the cached InputValue7 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue7Column {
                get {
                    return this.columnInputValue7;
                }
            }

            /// <summary>
            /// Returns the cached InputValue8 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue8Column {
                get {
                    return this.columnInputValue8;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue1 column, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue1Column {
                get {
                    return this.columnEquationValue1;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue2 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue2Column {
                get {
                    return this.columnEquationValue2;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue3 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue3Column {
                get {
                    return this.columnEquationValue3;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue4 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue4Column {
                get {
                    return this.columnEquationValue4;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue5 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue5Column {
                get {
                    return this.columnEquationValue5;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue6 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue6Column {
                get {
                    return this.columnEquationValue6;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue7 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue7Column {
                get {
                    return this.columnEquationValue7;
                }
            }

            /// <summary>
            /// Returns the cached EquationValue8 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue8Column {
                get {
                    return this.columnEquationValue8;
                }
            }

            /// <summary>
            /// Returns the cached Description9 column, the first column of the second, four-wide
            /// block.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description9Column {
                get {
                    return this.columnDescription9;
                }
            }

            /// <summary>
            /// Returns the cached Description10 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description10Column {
                get {
                    return this.columnDescription10;
                }
            }

            /// <summary>
            /// Returns the cached Description11 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description11Column {
                get {
                    return this.columnDescription11;
                }
            }

            /// <summary>
            /// Returns the cached Description12 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Description12Column {
                get {
                    return this.columnDescription12;
                }
            }

            /// <summary>
            /// Returns the cached Variable9 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable9Column {
                get {
                    return this.columnVariable9;
                }
            }

            /// <summary>
            /// Returns the cached Variable10 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable10Column {
                get {
                    return this.columnVariable10;
                }
            }
            
            /// <summary>
            /// Returns the cached Variable11 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable11Column {
                get {
                    return this.columnVariable11;
                }
            }
            
            /// <summary>
            /// Returns the cached Variable12 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Variable12Column {
                get {
                    return this.columnVariable12;
                }
            }
            
            /// <summary>
            /// Returns the cached InputValue9 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue9Column {
                get {
                    return this.columnInputValue9;
                }
            }
            
            /// <summary>
            /// Returns the cached InputValue10 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue10Column {
                get {
                    return this.columnInputValue10;
                }
            }

            /// <summary>
            /// Returns the cached InputValue11 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue11Column {
                get {
                    return this.columnInputValue11;
                }
            }
            
            /// <summary>
            /// Returns the cached InputValue12 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputValue12Column {
                get {
                    return this.columnInputValue12;
                }
            }
            
            /// <summary>
            /// Returns the cached EquationValue9 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue9Column {
                get {
                    return this.columnEquationValue9;
                }
            }
            
            /// <summary>
            /// Returns the cached EquationValue10 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue10Column {
                get {
                    return this.columnEquationValue10;
                }
            }
            
            /// <summary>
            /// Returns the cached EquationValue11 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue11Column {
                get {
                    return this.columnEquationValue11;
                }
            }
            
            /// <summary>
            /// Returns the cached EquationValue12 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquationValue12Column {
                get {
                    return this.columnEquationValue12;
                }
            }

            /// <summary>
            /// Returns the cached PlantName column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlantNameColumn {
                get {
                    return this.columnPlantName;
                }
            }
            
            /// <summary>
            /// Returns the cached UnitNo column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitNoColumn {
                get {
                    return this.columnUnitNo;
                }
            }

            /// <summary>
            /// Returns the cached LinePID column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinePIDColumn {
                get {
                    return this.columnLinePID;
                }
            }
            
            /// <summary>
            /// Returns the cached PlantSite column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlantSiteColumn {
                get {
                    return this.columnPlantSite;
                }
            }

            /// <summary>
            /// Returns the cached Application column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationColumn {
                get {
                    return this.columnApplication;
                }
            }

            /// <summary>
            /// Returns the cached Quantity column, which holds strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            /// <summary>
            /// Returns the cached TagNo column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagNoColumn {
                get {
                    return this.columnTagNo;
                }
            }

            /// <summary>
            /// Returns the cached QuoteNo column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuoteNoColumn {
                get {
                    return this.columnQuoteNo;
                }
            }

            /// <summary>
            /// Returns the cached ItemDesc column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemDescColumn {
                get {
                    return this.columnItemDesc;
                }
            }

            /// <summary>
            /// Returns the cached ItemRev column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemRevColumn {
                get {
                    return this.columnItemRev;
                }
            }

            /// <summary>
            /// Returns the cached Customer column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerColumn {
                get {
                    return this.columnCustomer;
                }
            }

            /// <summary>
            /// Returns the cached CustRFQ column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustRFQColumn {
                get {
                    return this.columnCustRFQ;
                }
            }

            /// <summary>
            /// Returns the cached ProjectName column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectNameColumn {
                get {
                    return this.columnProjectName;
                }
            }

            /// <summary>
            /// Returns the cached EndUser column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndUserColumn {
                get {
                    return this.columnEndUser;
                }
            }

            /// <summary>
            /// Returns the cached ImageVal column, whose DataType is byte[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageValColumn {
                get {
                    return this.columnImageVal;
                }
            }

            /// <summary>
            /// Returns the cached ImageValArea column, whose DataType is byte[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageValAreaColumn {
                get {
                    return this.columnImageValArea;
                }
            }
            
            /// <summary>
            /// Returns the cached SubmittedBy column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubmittedByColumn {
                get {
                    return this.columnSubmittedBy;
                }
            }
            
            /// <summary>
            /// Returns the cached Company column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyColumn {
                get {
                    return this.columnCompany;
                }
            }
            
            /// <summary>
            /// Returns the cached ContactInfo column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactInfoColumn {
                get {
                    return this.columnContactInfo;
                }
            }
            
            /// <summary>
            /// Returns the cached Date column, which stores text rather than DateTime values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            /// <summary>
            /// Returns the cached BuildVersion column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuildVersionColumn {
                get {
                    return this.columnBuildVersion;
                }
            }
            
            /// <summary>
            /// Returns the cached ImageValP1 column, the third byte[] column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageValP1Column {
                get {
                    return this.columnImageValP1;
                }
            }
            
            /// <summary>
            /// Number of entries in Rows. Rows that have been deleted but not yet accepted still
            /// count, so this can be larger than the number of live records.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer over Rows. An index outside 0 to Count minus 1 raises the collection's
            /// index exception, and a row marked deleted is still returned here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSizingEquationsRow this[int index] {
                get {
                    return ((dtSizingEquationsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised after the base handling whenever a row is about to change, for example during
            /// Rows.Add, with the typed row and the action.
            /// </summary>
            public event dtSizingEquationsRowChangeEventHandler dtSizingEquationsRowChanging;
            
            /// <summary>
            /// Raised once a row change has been applied, such as after AdddtSizingEquationsRow
            /// adds its new row.
            /// </summary>
            public event dtSizingEquationsRowChangeEventHandler dtSizingEquationsRowChanged;
            
            /// <summary>
            /// Raised before a row is deleted, which includes the deletion done by
            /// RemovedtSizingEquationsRow.
            /// </summary>
            public event dtSizingEquationsRowChangeEventHandler dtSizingEquationsRowDeleting;
            
            /// <summary>
            /// Raised after a row has been deleted.
            /// </summary>
            public event dtSizingEquationsRowChangeEventHandler dtSizingEquationsRowDeleted;
            
            /// <summary>
            /// Adds a row the caller has already filled. The row must come from this table's
            /// NewdtSizingEquationsRow; adding a row that already belongs to a table makes Rows.Add
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtSizingEquationsRow(dtSizingEquationsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. The 70 parameters are in the same order
            /// as the columns in InitClass, so the value array maps onto ItemArray by index. A null
            /// argument leaves its cell at the column's default, which is DBNull because InitClass
            /// sets no DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSizingEquationsRow AdddtSizingEquationsRow(string Description1, string Description2, string Description3, string Description4, string Description5, string Description6, string Description7, string Description8, string Variable1, string Variable2, string Variable3, string Variable4, string Variable5, string Variable6, string Variable7, string Variable8, string InputValue1, string InputValue2, string InputValue3, string InputValue4, string InputValue5, string InputValue6, string InputValue7, string InputValue8, string EquationValue1, string EquationValue2, string EquationValue3, string EquationValue4, string EquationValue5, string EquationValue6, string EquationValue7, string EquationValue8, string Description9, string Description10, string Description11, string Description12, string Variable9, string Variable10, string Variable11, string Variable12, string InputValue9, string InputValue10, string InputValue11, string InputValue12, string EquationValue9, string EquationValue10, string EquationValue11, string EquationValue12, string PlantName, string UnitNo, string LinePID, string PlantSite, string Application, string Quantity, string TagNo, string QuoteNo, string ItemDesc, string ItemRev, string Customer, string CustRFQ, string ProjectName, string EndUser, byte[] ImageVal, byte[] ImageValArea, string SubmittedBy, string Company, string ContactInfo, string Date, string BuildVersion, byte[] ImageValP1) {
                // NewRow goes through NewRowFromBuilder, so the cast to the typed row always
                // holds. The row stays detached until it is added below.
                dtSizingEquationsRow rowdtSizingEquationsRow = ((dtSizingEquationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Description1,
                        Description2,
                        Description3,
                        Description4,
                        Description5,
                        Description6,
                        Description7,
                        Description8,
                        Variable1,
                        Variable2,
                        Variable3,
                        Variable4,
                        Variable5,
                        Variable6,
                        Variable7,
                        Variable8,
                        InputValue1,
                        InputValue2,
                        InputValue3,
                        InputValue4,
                        InputValue5,
                        InputValue6,
                        InputValue7,
                        InputValue8,
                        EquationValue1,
                        EquationValue2,
                        EquationValue3,
                        EquationValue4,
                        EquationValue5,
                        EquationValue6,
                        EquationValue7,
                        EquationValue8,
                        Description9,
                        Description10,
                        Description11,
                        Description12,
                        Variable9,
                        Variable10,
                        Variable11,
                        Variable12,
                        InputValue9,
                        InputValue10,
                        InputValue11,
                        InputValue12,
                        EquationValue9,
                        EquationValue10,
                        EquationValue11,
                        EquationValue12,
                        PlantName,
                        UnitNo,
                        LinePID,
                        PlantSite,
                        Application,
                        Quantity,
                        TagNo,
                        QuoteNo,
                        ItemDesc,
                        ItemRev,
                        Customer,
                        CustRFQ,
                        ProjectName,
                        EndUser,
                        ImageVal,
                        ImageValArea,
                        SubmittedBy,
                        Company,
                        ContactInfo,
                        Date,
                        BuildVersion,
                        ImageValP1};
                // Assigning ItemArray sets all 70 cells at once, by index. A byte[] must sit at
                // indexes 62, 63 and 69, and a wrong type in any slot makes the assignment throw
                // before the row is added.
                rowdtSizingEquationsRow.ItemArray = columnValuesArray;
                // Adding the row raises the changing and changed events with the Add action, which
                // reach the typed events through the overrides further down.
                this.Rows.Add(rowdtSizingEquationsRow);
                return rowdtSizingEquationsRow;
            }
            
            /// <summary>
            /// Builds a copy of the table's structure without its rows. The base clone creates the
            /// copy through CreateInstance; InitVars then looks each column up by name in the
            /// clone's own Columns, so the clone's fields match the clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtSizingEquationsDataTable cln = ((dtSizingEquationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable create copies as the typed class, which in turn gives typed
            /// rows through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtSizingEquationsDataTable();
            }
            
            /// <summary>
            /// Rebinds all 70 column fields by name from the current Columns collection. A name
            /// that is missing leaves its field null, and any typed accessor that later uses that
            /// field fails. Run it after cloning, deserializing or merging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The names here must match those used in InitClass exactly; a renamed column
                // would bind to null without raising any error at this point.
                this.columnDescription1 = base.Columns["Description1"];
                this.columnDescription2 = base.Columns["Description2"];
                this.columnDescription3 = base.Columns["Description3"];
                this.columnDescription4 = base.Columns["Description4"];
                this.columnDescription5 = base.Columns["Description5"];
                this.columnDescription6 = base.Columns["Description6"];
                this.columnDescription7 = base.Columns["Description7"];
                this.columnDescription8 = base.Columns["Description8"];
                this.columnVariable1 = base.Columns["Variable1"];
                this.columnVariable2 = base.Columns["Variable2"];
                this.columnVariable3 = base.Columns["Variable3"];
                this.columnVariable4 = base.Columns["Variable4"];
                this.columnVariable5 = base.Columns["Variable5"];
                this.columnVariable6 = base.Columns["Variable6"];
                this.columnVariable7 = base.Columns["Variable7"];
                this.columnVariable8 = base.Columns["Variable8"];
                this.columnInputValue1 = base.Columns["InputValue1"];
                this.columnInputValue2 = base.Columns["InputValue2"];
                this.columnInputValue3 = base.Columns["InputValue3"];
                this.columnInputValue4 = base.Columns["InputValue4"];
                this.columnInputValue5 = base.Columns["InputValue5"];
                this.columnInputValue6 = base.Columns["InputValue6"];
                this.columnInputValue7 = base.Columns["InputValue7"];
                this.columnInputValue8 = base.Columns["InputValue8"];
                this.columnEquationValue1 = base.Columns["EquationValue1"];
                this.columnEquationValue2 = base.Columns["EquationValue2"];
                this.columnEquationValue3 = base.Columns["EquationValue3"];
                this.columnEquationValue4 = base.Columns["EquationValue4"];
                this.columnEquationValue5 = base.Columns["EquationValue5"];
                this.columnEquationValue6 = base.Columns["EquationValue6"];
                this.columnEquationValue7 = base.Columns["EquationValue7"];
                this.columnEquationValue8 = base.Columns["EquationValue8"];
                this.columnDescription9 = base.Columns["Description9"];
                this.columnDescription10 = base.Columns["Description10"];
                this.columnDescription11 = base.Columns["Description11"];
                this.columnDescription12 = base.Columns["Description12"];
                this.columnVariable9 = base.Columns["Variable9"];
                this.columnVariable10 = base.Columns["Variable10"];
                this.columnVariable11 = base.Columns["Variable11"];
                this.columnVariable12 = base.Columns["Variable12"];
                this.columnInputValue9 = base.Columns["InputValue9"];
                this.columnInputValue10 = base.Columns["InputValue10"];
                this.columnInputValue11 = base.Columns["InputValue11"];
                this.columnInputValue12 = base.Columns["InputValue12"];
                this.columnEquationValue9 = base.Columns["EquationValue9"];
                this.columnEquationValue10 = base.Columns["EquationValue10"];
                this.columnEquationValue11 = base.Columns["EquationValue11"];
                this.columnEquationValue12 = base.Columns["EquationValue12"];
                // The descriptive columns, from PlantName to BuildVersion, plus the three
                // byte-array columns, are looked up in the same order as InitClass adds them.
                this.columnPlantName = base.Columns["PlantName"];
                this.columnUnitNo = base.Columns["UnitNo"];
                this.columnLinePID = base.Columns["LinePID"];
                this.columnPlantSite = base.Columns["PlantSite"];
                this.columnApplication = base.Columns["Application"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnTagNo = base.Columns["TagNo"];
                this.columnQuoteNo = base.Columns["QuoteNo"];
                this.columnItemDesc = base.Columns["ItemDesc"];
                this.columnItemRev = base.Columns["ItemRev"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnCustRFQ = base.Columns["CustRFQ"];
                this.columnProjectName = base.Columns["ProjectName"];
                this.columnEndUser = base.Columns["EndUser"];
                this.columnImageVal = base.Columns["ImageVal"];
                this.columnImageValArea = base.Columns["ImageValArea"];
                this.columnSubmittedBy = base.Columns["SubmittedBy"];
                this.columnCompany = base.Columns["Company"];
                this.columnContactInfo = base.Columns["ContactInfo"];
                this.columnDate = base.Columns["Date"];
                this.columnBuildVersion = base.Columns["BuildVersion"];
                this.columnImageValP1 = base.Columns["ImageValP1"];
            }
            
            /// <summary>
            /// Creates the 70 columns and appends them in a fixed order, which gives the indexes
            /// that the AdddtSizingEquationsRow value array depends on. Each column allows DBNull
            /// and has no default value, because nothing here changes those settings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each DataColumn is built with no expression and maps to an XML element, so every
                // value becomes a child element when written as XML.
                this.columnDescription1 = new global::System.Data.DataColumn("Description1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription1);
                this.columnDescription2 = new global::System.Data.DataColumn("Description2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription2);
                this.columnDescription3 = new global::System.Data.DataColumn("Description3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription3);
                this.columnDescription4 = new global::System.Data.DataColumn("Description4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription4);
                this.columnDescription5 = new global::System.Data.DataColumn("Description5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription5);
                this.columnDescription6 = new global::System.Data.DataColumn("Description6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription6);
                this.columnDescription7 = new global::System.Data.DataColumn("Description7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription7);
                this.columnDescription8 = new global::System.Data.DataColumn("Description8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription8);
                // The variable columns come right after the eight descriptions, at indexes 8 to
                // 15.
                this.columnVariable1 = new global::System.Data.DataColumn("Variable1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable1);
                this.columnVariable2 = new global::System.Data.DataColumn("Variable2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable2);
                this.columnVariable3 = new global::System.Data.DataColumn("Variable3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable3);
                this.columnVariable4 = new global::System.Data.DataColumn("Variable4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable4);
                this.columnVariable5 = new global::System.Data.DataColumn("Variable5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable5);
                this.columnVariable6 = new global::System.Data.DataColumn("Variable6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable6);
                this.columnVariable7 = new global::System.Data.DataColumn("Variable7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable7);
                this.columnVariable8 = new global::System.Data.DataColumn("Variable8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable8);
                // The input value columns take indexes 16 to 23.
                this.columnInputValue1 = new global::System.Data.DataColumn("InputValue1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue1);
                this.columnInputValue2 = new global::System.Data.DataColumn("InputValue2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue2);
                this.columnInputValue3 = new global::System.Data.DataColumn("InputValue3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue3);
                this.columnInputValue4 = new global::System.Data.DataColumn("InputValue4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue4);
                this.columnInputValue5 = new global::System.Data.DataColumn("InputValue5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue5);
                this.columnInputValue6 = new global::System.Data.DataColumn("InputValue6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue6);
                this.columnInputValue7 = new global::System.Data.DataColumn("InputValue7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue7);
                this.columnInputValue8 = new global::System.Data.DataColumn("InputValue8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue8);
                // The equation value columns take indexes 24 to 31.
                this.columnEquationValue1 = new global::System.Data.DataColumn("EquationValue1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue1);
                this.columnEquationValue2 = new global::System.Data.DataColumn("EquationValue2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue2);
                this.columnEquationValue3 = new global::System.Data.DataColumn("EquationValue3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue3);
                this.columnEquationValue4 = new global::System.Data.DataColumn("EquationValue4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue4);
                this.columnEquationValue5 = new global::System.Data.DataColumn("EquationValue5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue5);
                this.columnEquationValue6 = new global::System.Data.DataColumn("EquationValue6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue6);
                this.columnEquationValue7 = new global::System.Data.DataColumn("EquationValue7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue7);
                this.columnEquationValue8 = new global::System.Data.DataColumn("EquationValue8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue8);
                // The second numbered block begins here: Description9 to Description12, then four
                // of each other group, at indexes 32 to 47.
                this.columnDescription9 = new global::System.Data.DataColumn("Description9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription9);
                this.columnDescription10 = new global::System.Data.DataColumn("Description10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription10);
                this.columnDescription11 = new global::System.Data.DataColumn("Description11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription11);
                this.columnDescription12 = new global::System.Data.DataColumn("Description12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription12);
                this.columnVariable9 = new global::System.Data.DataColumn("Variable9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable9);
                this.columnVariable10 = new global::System.Data.DataColumn("Variable10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable10);
                this.columnVariable11 = new global::System.Data.DataColumn("Variable11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable11);
                this.columnVariable12 = new global::System.Data.DataColumn("Variable12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariable12);
                this.columnInputValue9 = new global::System.Data.DataColumn("InputValue9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue9);
                this.columnInputValue10 = new global::System.Data.DataColumn("InputValue10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue10);
                this.columnInputValue11 = new global::System.Data.DataColumn("InputValue11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue11);
                this.columnInputValue12 = new global::System.Data.DataColumn("InputValue12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputValue12);
                this.columnEquationValue9 = new global::System.Data.DataColumn("EquationValue9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue9);
                this.columnEquationValue10 = new global::System.Data.DataColumn("EquationValue10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue10);
                this.columnEquationValue11 = new global::System.Data.DataColumn("EquationValue11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue11);
                this.columnEquationValue12 = new global::System.Data.DataColumn("EquationValue12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquationValue12);
                // The descriptive single columns start at index 48 with PlantName.
                this.columnPlantName = new global::System.Data.DataColumn("PlantName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlantName);
                this.columnUnitNo = new global::System.Data.DataColumn("UnitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitNo);
                this.columnLinePID = new global::System.Data.DataColumn("LinePID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePID);
                this.columnPlantSite = new global::System.Data.DataColumn("PlantSite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlantSite);
                this.columnApplication = new global::System.Data.DataColumn("Application", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplication);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnTagNo = new global::System.Data.DataColumn("TagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagNo);
                this.columnQuoteNo = new global::System.Data.DataColumn("QuoteNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteNo);
                this.columnItemDesc = new global::System.Data.DataColumn("ItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc);
                this.columnItemRev = new global::System.Data.DataColumn("ItemRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRev);
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnCustRFQ = new global::System.Data.DataColumn("CustRFQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustRFQ);
                this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectName);
                this.columnEndUser = new global::System.Data.DataColumn("EndUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndUser);
                // ImageVal and ImageValArea are the first columns typed byte[], so the row getters
                // for them cast to byte[] instead of string.
                this.columnImageVal = new global::System.Data.DataColumn("ImageVal", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageVal);
                this.columnImageValArea = new global::System.Data.DataColumn("ImageValArea", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageValArea);
                this.columnSubmittedBy = new global::System.Data.DataColumn("SubmittedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubmittedBy);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnContactInfo = new global::System.Data.DataColumn("ContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactInfo);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnBuildVersion = new global::System.Data.DataColumn("BuildVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildVersion);
                // ImageValP1 is added last, so its index, 69, is the final slot of the value
                // array.
                this.columnImageValP1 = new global::System.Data.DataColumn("ImageValP1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageValP1);
            }
            
            /// <summary>
            /// Creates a detached typed row that has this table's schema. Add it with
            /// AdddtSizingEquationsRow(row) once it is filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSizingEquationsRow NewdtSizingEquationsRow() {
                return ((dtSizingEquationsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the base whenever it creates a row, so every row in this table is a
            /// dtSizingEquationsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtSizingEquationsRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row type to expect, for example when it builds arrays
            /// of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtSizingEquationsRow);
            }
            
            /// <summary>
            /// Calls the base first so the untyped RowChanged handlers run, then raises the typed
            /// event with the row cast to its typed form. Without subscribers nothing more is done.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtSizingEquationsRowChanged != null)) {
                    this.dtSizingEquationsRowChanged(this, new dtSizingEquationsRowChangeEvent(((dtSizingEquationsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the changing notification. An exception thrown by a handler comes
            /// out of the Add or set call that caused it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtSizingEquationsRowChanging != null)) {
                    this.dtSizingEquationsRowChanging(this, new dtSizingEquationsRowChangeEvent(((dtSizingEquationsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleted event after the base notification.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtSizingEquationsRowDeleted != null)) {
                    this.dtSizingEquationsRowDeleted(this, new dtSizingEquationsRowChangeEvent(((dtSizingEquationsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleting event after the base notification, while the row can still
            /// be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtSizingEquationsRowDeleting != null)) {
                    this.dtSizingEquationsRowDeleting(this, new dtSizingEquationsRowChangeEvent(((dtSizingEquationsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once, so the row leaves
            /// Rows instead of staying there marked Deleted. The deleting and deleted events fire
            /// along the way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtSizingEquationsRow(dtSizingEquationsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSerializer calls this schema provider, named in the attribute on the table class,
            /// to describe the table type. It returns a complex type that takes any XML Schema
            /// content followed by diffgram content, and it makes sure the dataset schema is in the
            /// caller's set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset is built only to supply its namespace and its serialized schema,
                // so every call runs the full InitClass once.
                SizingEquations ds = new SizingEquations();
                // The first wildcard accepts zero or more elements from the W3C XML Schema
                // namespace, validated laxly, which leaves room for an inline schema.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace,
                // which carries the row data.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // A fixed namespace attribute ties the type to the dataset's XML namespace.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // A fixed tableTypeName attribute records which typed table class the XML belongs
                // to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtSizingEquationsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is produced by writing it to XML and parsing it back; see
                // GetSchemaSerializable.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when the set already holds schemas for this target namespace is it worth
                // checking them for a byte-for-byte match.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The new schema is serialized once into s1; each existing schema is
                        // serialized into s2 in turn for comparison.
                        dsSchema.Write(s1);
                        // Loops over every schema already registered under the same target
                        // namespace.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 throws away the previous candidate's bytes, so each
                            // candidate is compared on its own.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different byte lengths cannot match, so the byte loop is
                            // skipped for them. This also keeps the reads on s2 from running past
                            // its end.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances through both streams while the bytes agree. For two
                                // 500-byte schemas that first differ at byte 120, the loop stops
                                // with s1.Position at 121, which is not 500, so the next candidate
                                // is tried.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte matched, so the schema
                                // is already present and is not added again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every path, including the early
                        // return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No identical schema was found, so the dataset schema is added. XmlSchemaSet.Add
                // can throw if the set holds a different schema that conflicts with it.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtSizingEquationsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning typed table, cached once when the row is built, so each accessor reaches
            /// its column field without casting Table every time.
            /// </summary>
            private dtSizingEquationsDataTable tabledtSizingEquations;
            
            /// <summary>
            /// Only the table's NewRowFromBuilder calls this, and it casts Table to the typed
            /// table. A row therefore always belongs to a dtSizingEquationsDataTable from the
            /// moment it exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtSizingEquationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtSizingEquations = ((dtSizingEquationsDataTable)(this.Table));
            }

            /// <summary>
            /// Reads and writes the string at index 0 of the column order. Reading a DBNull cell
            /// makes the cast throw InvalidCastException, which is rethrown as
            /// StrongTypingException, so call IsDescription1Null first. The setter assigns straight
            /// through the row indexer and raises the table's row-change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description1 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is kept as the inner exception, so the original
                        // cast failure can still be inspected.
                        throw new global::System.Data.StrongTypingException("The value for column \'Description1\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description1Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description2, index 1. It throws StrongTypingException when the cell
            /// is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description2 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description2\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description2Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description3, index 2. Check IsDescription3Null before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description3 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description3\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description3Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description4, index 3. A DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description4 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description4\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description4Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description5, index 4. Guard the read with IsDescription5Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description5 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description5\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description5Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description6, index 5. It throws on DBNull, like the other getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description6 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description6\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description6Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description7, index 6. Check IsDescription7Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description7 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description7\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description7Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description8, index 7. A DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description8 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description8\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description8Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable1, index 8. Cells start as DBNull on a new row, so reading
            /// one that was never set throws unless IsVariable1Null is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable1 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable1\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable1Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable2, index 9. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable2 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable2\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable2Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable3, index 10. Check IsVariable3Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable3 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable3\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable3Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable4, index 11. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable4 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable4\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable4Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable5, index 12. Check IsVariable5Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable5 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable5\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable5Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable6, index 13. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable6 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable6\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable6Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable7, index 14. Check IsVariable7Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable7 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable7\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable7Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable8, index 15. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable8 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable8\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable8Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue1, index 16, stored as text. A DBNull cell throws
            /// StrongTypingException, and the string is returned as stored, without any parsing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue1 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue1\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue1Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue2, index 17. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue2 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue2\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue2Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue3, index 18. Check IsInputValue3Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue3 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue3\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue3Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue4, index 19. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue4 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue4\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue4Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue5, index 20. Check IsInputValue5Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue5 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue5\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue5Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue6, index 21. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue6 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue6\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue6Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue7, index 22. Check IsInputValue7Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue7 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue7\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue7Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue8, index 23. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue8 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue8\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue8Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue1, index 24, a string. A DBNull cell throws
            /// StrongTypingException, so callers that treat a missing value as blank must test
            /// IsEquationValue1Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue1 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue1\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue1Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue2, index 25. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue2 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue2\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue2Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue3, index 26. Check IsEquationValue3Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue3 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue3\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue3Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue4, index 27. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue4 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue4\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue4Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue5, index 28. Check IsEquationValue5Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue5 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue5\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue5Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue6, index 29. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue6 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue6\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue6Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue7, index 30. Check IsEquationValue7Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue7 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue7\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue7Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue8, index 31. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue8 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue8\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue8Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description9, index 32, the first column of the four-wide second
            /// block. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description9 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description9\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description9Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description10, index 33. Check IsDescription10Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description10 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description10\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description10Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description11, index 34. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description11 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description11\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description11Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Description12, index 35. Check IsDescription12Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description12 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Description12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description12\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Description12Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable9, index 36. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable9 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable9\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable9Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable10, index 37. Check IsVariable10Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable10 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable10\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable10Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable11, index 38. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable11 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable11\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable11Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Variable12, index 39. Check IsVariable12Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Variable12 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.Variable12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Variable12\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.Variable12Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue9, index 40. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue9 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue9\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue9Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue10, index 41. Check IsInputValue10Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue10 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue10\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue10Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue11, index 42. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue11 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue11\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue11Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to InputValue12, index 43. Check IsInputValue12Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputValue12 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.InputValue12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputValue12\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.InputValue12Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue9, index 44. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue9 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue9\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue9Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue10, index 45. Check IsEquationValue10Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue10 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue10\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue10Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue11, index 46. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue11 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue11\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue11Column] = value;
                }
            }
            
            /// <summary>
            /// Typed access to EquationValue12, index 47, the last numbered column. Check
            /// IsEquationValue12Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquationValue12 {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EquationValue12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquationValue12\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EquationValue12Column] = value;
                }
            }

            /// <summary>
            /// Typed access to PlantName, index 48. Like every getter here, it turns a DBNull cell
            /// into StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlantName {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.PlantNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlantName\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.PlantNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to UnitNo, index 49. The value is returned as a string and throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitNo\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.UnitNoColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to LinePID, index 50. Check IsLinePIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePID {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.LinePIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinePID\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.LinePIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to PlantSite, index 51. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlantSite {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.PlantSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlantSite\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.PlantSiteColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to Application, index 52. Check IsApplicationNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Application {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.ApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Application\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ApplicationColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to Quantity, index 53. The value is returned as text, so a caller that
            /// needs a number parses it and handles non-numeric or DBNull cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.QuantityColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to TagNo, index 54. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.TagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagNo\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.TagNoColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to QuoteNo, index 55. Check IsQuoteNoNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuoteNo {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.QuoteNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuoteNo\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.QuoteNoColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to ItemDesc, index 56. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.ItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemDesc\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ItemDescColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to ItemRev, index 57. Check IsItemRevNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRev {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.ItemRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRev\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ItemRevColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to Customer, index 58. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.CustomerColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to CustRFQ, index 59. Check IsCustRFQNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustRFQ {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.CustRFQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustRFQ\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.CustRFQColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to ProjectName, index 60. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.ProjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectName\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ProjectNameColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to EndUser, index 61. Check IsEndUserNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.EndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndUser\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.EndUserColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to the byte array ImageVal, index 62. The getter returns the array
            /// object held in the cell, and a DBNull cell throws StrongTypingException, so check
            /// IsImageValNull when the binary data may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] ImageVal {
                get {
                    try {
                        return ((byte[])(this[this.tabledtSizingEquations.ImageValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageVal\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ImageValColumn] = value;
                }
            }

            /// <summary>
            /// Typed access to the byte array ImageValArea, index 63. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] ImageValArea {
                get {
                    try {
                        return ((byte[])(this[this.tabledtSizingEquations.ImageValAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageValArea\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ImageValAreaColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to SubmittedBy, index 64. Check IsSubmittedByNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.SubmittedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubmittedBy\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.SubmittedByColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Company, index 65. It throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Company\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.CompanyColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to ContactInfo, index 66. Check IsContactInfoNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.ContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactInfo\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ContactInfoColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to Date, index 67, kept as a string. Whatever text was stored comes
            /// back unchanged, and a DBNull cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.DateColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to BuildVersion, index 68. Check IsBuildVersionNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuildVersion {
                get {
                    try {
                        return ((string)(this[this.tabledtSizingEquations.BuildVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuildVersion\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.BuildVersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to the byte array ImageValP1, index 69, the last column. It throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] ImageValP1 {
                get {
                    try {
                        return ((byte[])(this[this.tabledtSizingEquations.ImageValP1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageValP1\' in table \'dtSizingEquations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtSizingEquations.ImageValP1Column] = value;
                }
            }
            
            /// <summary>
            /// Tests whether Description1 holds DBNull, so the typed getter can be skipped when it
            /// would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription1Null() {
                return this.IsNull(this.tabledtSizingEquations.Description1Column);
            }
            
            /// <summary>
            /// Clears Description1 by storing DBNull, which raises the usual row-change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription1Null() {
                this[this.tabledtSizingEquations.Description1Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description2 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription2Null() {
                return this.IsNull(this.tabledtSizingEquations.Description2Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription2Null() {
                this[this.tabledtSizingEquations.Description2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description3 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription3Null() {
                return this.IsNull(this.tabledtSizingEquations.Description3Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription3Null() {
                this[this.tabledtSizingEquations.Description3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description4 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription4Null() {
                return this.IsNull(this.tabledtSizingEquations.Description4Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription4Null() {
                this[this.tabledtSizingEquations.Description4Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description5 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription5Null() {
                return this.IsNull(this.tabledtSizingEquations.Description5Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription5Null() {
                this[this.tabledtSizingEquations.Description5Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description6 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription6Null() {
                return this.IsNull(this.tabledtSizingEquations.Description6Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description6.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription6Null() {
                this[this.tabledtSizingEquations.Description6Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description7 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription7Null() {
                return this.IsNull(this.tabledtSizingEquations.Description7Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription7Null() {
                this[this.tabledtSizingEquations.Description7Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description8 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription8Null() {
                return this.IsNull(this.tabledtSizingEquations.Description8Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription8Null() {
                this[this.tabledtSizingEquations.Description8Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable1 holds DBNull; it is true on a fresh row until a value is
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable1Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable1Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable1Null() {
                this[this.tabledtSizingEquations.Variable1Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable2 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable2Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable2Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable2Null() {
                this[this.tabledtSizingEquations.Variable2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable3 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable3Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable3Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable3Null() {
                this[this.tabledtSizingEquations.Variable3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable4 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable4Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable4Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable4Null() {
                this[this.tabledtSizingEquations.Variable4Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable5 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable5Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable5Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable5Null() {
                this[this.tabledtSizingEquations.Variable5Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable6 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable6Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable6Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable6.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable6Null() {
                this[this.tabledtSizingEquations.Variable6Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable7 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable7Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable7Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable7Null() {
                this[this.tabledtSizingEquations.Variable7Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable8 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable8Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable8Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable8Null() {
                this[this.tabledtSizingEquations.Variable8Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue1 holds DBNull. An empty string is a value, so it returns
            /// false for one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue1Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue1Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue1Null() {
                this[this.tabledtSizingEquations.InputValue1Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue2 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue2Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue2Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue2Null() {
                this[this.tabledtSizingEquations.InputValue2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue3 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue3Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue3Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue3Null() {
                this[this.tabledtSizingEquations.InputValue3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue4 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue4Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue4Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue4Null() {
                this[this.tabledtSizingEquations.InputValue4Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue5 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue5Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue5Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue5Null() {
                this[this.tabledtSizingEquations.InputValue5Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue6 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue6Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue6Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue6.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue6Null() {
                this[this.tabledtSizingEquations.InputValue6Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue7 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue7Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue7Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue7Null() {
                this[this.tabledtSizingEquations.InputValue7Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue8 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue8Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue8Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue8Null() {
                this[this.tabledtSizingEquations.InputValue8Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue1 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue1Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue1Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue1Null() {
                this[this.tabledtSizingEquations.EquationValue1Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue2 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue2Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue2Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue2Null() {
                this[this.tabledtSizingEquations.EquationValue2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue3 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue3Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue3Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue3Null() {
                this[this.tabledtSizingEquations.EquationValue3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue4 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue4Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue4Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue4Null() {
                this[this.tabledtSizingEquations.EquationValue4Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue5 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue5Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue5Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue5Null() {
                this[this.tabledtSizingEquations.EquationValue5Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue6 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue6Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue6Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue6.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue6Null() {
                this[this.tabledtSizingEquations.EquationValue6Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue7 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue7Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue7Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue7Null() {
                this[this.tabledtSizingEquations.EquationValue7Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue8 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue8Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue8Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue8Null() {
                this[this.tabledtSizingEquations.EquationValue8Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description9 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription9Null() {
                return this.IsNull(this.tabledtSizingEquations.Description9Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription9Null() {
                this[this.tabledtSizingEquations.Description9Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description10 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription10Null() {
                return this.IsNull(this.tabledtSizingEquations.Description10Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription10Null() {
                this[this.tabledtSizingEquations.Description10Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description11 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription11Null() {
                return this.IsNull(this.tabledtSizingEquations.Description11Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription11Null() {
                this[this.tabledtSizingEquations.Description11Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Description12 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescription12Null() {
                return this.IsNull(this.tabledtSizingEquations.Description12Column);
            }
            
            /// <summary>
            /// Stores DBNull in Description12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescription12Null() {
                this[this.tabledtSizingEquations.Description12Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable9 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable9Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable9Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable9Null() {
                this[this.tabledtSizingEquations.Variable9Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable10 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable10Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable10Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable10Null() {
                this[this.tabledtSizingEquations.Variable10Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable11 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable11Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable11Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable11Null() {
                this[this.tabledtSizingEquations.Variable11Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Variable12 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVariable12Null() {
                return this.IsNull(this.tabledtSizingEquations.Variable12Column);
            }
            
            /// <summary>
            /// Stores DBNull in Variable12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVariable12Null() {
                this[this.tabledtSizingEquations.Variable12Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue9 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue9Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue9Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue9Null() {
                this[this.tabledtSizingEquations.InputValue9Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue10 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue10Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue10Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue10Null() {
                this[this.tabledtSizingEquations.InputValue10Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue11 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue11Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue11Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue11Null() {
                this[this.tabledtSizingEquations.InputValue11Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether InputValue12 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputValue12Null() {
                return this.IsNull(this.tabledtSizingEquations.InputValue12Column);
            }
            
            /// <summary>
            /// Stores DBNull in InputValue12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputValue12Null() {
                this[this.tabledtSizingEquations.InputValue12Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue9 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue9Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue9Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue9Null() {
                this[this.tabledtSizingEquations.EquationValue9Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue10 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue10Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue10Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue10Null() {
                this[this.tabledtSizingEquations.EquationValue10Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue11 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue11Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue11Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue11Null() {
                this[this.tabledtSizingEquations.EquationValue11Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EquationValue12 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEquationValue12Null() {
                return this.IsNull(this.tabledtSizingEquations.EquationValue12Column);
            }
            
            /// <summary>
            /// Stores DBNull in EquationValue12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEquationValue12Null() {
                this[this.tabledtSizingEquations.EquationValue12Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether PlantName holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlantNameNull() {
                return this.IsNull(this.tabledtSizingEquations.PlantNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in PlantName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlantNameNull() {
                this[this.tabledtSizingEquations.PlantNameColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether UnitNo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNoNull() {
                return this.IsNull(this.tabledtSizingEquations.UnitNoColumn);
            }
            
            /// <summary>
            /// Stores DBNull in UnitNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNoNull() {
                this[this.tabledtSizingEquations.UnitNoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether LinePID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinePIDNull() {
                return this.IsNull(this.tabledtSizingEquations.LinePIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull in LinePID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinePIDNull() {
                this[this.tabledtSizingEquations.LinePIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether PlantSite holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlantSiteNull() {
                return this.IsNull(this.tabledtSizingEquations.PlantSiteColumn);
            }
            
            /// <summary>
            /// Stores DBNull in PlantSite.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlantSiteNull() {
                this[this.tabledtSizingEquations.PlantSiteColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Application holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNull() {
                return this.IsNull(this.tabledtSizingEquations.ApplicationColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Application.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNull() {
                this[this.tabledtSizingEquations.ApplicationColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Quantity holds DBNull; check this before parsing the text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tabledtSizingEquations.QuantityColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Quantity.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tabledtSizingEquations.QuantityColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether TagNo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNoNull() {
                return this.IsNull(this.tabledtSizingEquations.TagNoColumn);
            }
            
            /// <summary>
            /// Stores DBNull in TagNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNoNull() {
                this[this.tabledtSizingEquations.TagNoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether QuoteNo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuoteNoNull() {
                return this.IsNull(this.tabledtSizingEquations.QuoteNoColumn);
            }
            
            /// <summary>
            /// Stores DBNull in QuoteNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuoteNoNull() {
                this[this.tabledtSizingEquations.QuoteNoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether ItemDesc holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemDescNull() {
                return this.IsNull(this.tabledtSizingEquations.ItemDescColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ItemDesc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemDescNull() {
                this[this.tabledtSizingEquations.ItemDescColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether ItemRev holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemRevNull() {
                return this.IsNull(this.tabledtSizingEquations.ItemRevColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ItemRev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemRevNull() {
                this[this.tabledtSizingEquations.ItemRevColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Customer holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNull() {
                return this.IsNull(this.tabledtSizingEquations.CustomerColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Customer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNull() {
                this[this.tabledtSizingEquations.CustomerColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether CustRFQ holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustRFQNull() {
                return this.IsNull(this.tabledtSizingEquations.CustRFQColumn);
            }
            
            /// <summary>
            /// Stores DBNull in CustRFQ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustRFQNull() {
                this[this.tabledtSizingEquations.CustRFQColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether ProjectName holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectNameNull() {
                return this.IsNull(this.tabledtSizingEquations.ProjectNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ProjectName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectNameNull() {
                this[this.tabledtSizingEquations.ProjectNameColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether EndUser holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndUserNull() {
                return this.IsNull(this.tabledtSizingEquations.EndUserColumn);
            }
            
            /// <summary>
            /// Stores DBNull in EndUser.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndUserNull() {
                this[this.tabledtSizingEquations.EndUserColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether the byte-array column ImageVal holds DBNull. An empty array is a
            /// value, so it returns false for one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageValNull() {
                return this.IsNull(this.tabledtSizingEquations.ImageValColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ImageVal, which drops the reference to any array held before.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageValNull() {
                this[this.tabledtSizingEquations.ImageValColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether ImageValArea holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageValAreaNull() {
                return this.IsNull(this.tabledtSizingEquations.ImageValAreaColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ImageValArea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageValAreaNull() {
                this[this.tabledtSizingEquations.ImageValAreaColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether SubmittedBy holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubmittedByNull() {
                return this.IsNull(this.tabledtSizingEquations.SubmittedByColumn);
            }
            
            /// <summary>
            /// Stores DBNull in SubmittedBy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubmittedByNull() {
                this[this.tabledtSizingEquations.SubmittedByColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Company holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNull() {
                return this.IsNull(this.tabledtSizingEquations.CompanyColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Company.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNull() {
                this[this.tabledtSizingEquations.CompanyColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether ContactInfo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactInfoNull() {
                return this.IsNull(this.tabledtSizingEquations.ContactInfoColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ContactInfo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactInfoNull() {
                this[this.tabledtSizingEquations.ContactInfoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether Date holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tabledtSizingEquations.DateColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tabledtSizingEquations.DateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether BuildVersion holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuildVersionNull() {
                return this.IsNull(this.tabledtSizingEquations.BuildVersionColumn);
            }
            
            /// <summary>
            /// Stores DBNull in BuildVersion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuildVersionNull() {
                this[this.tabledtSizingEquations.BuildVersionColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether ImageValP1 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageValP1Null() {
                return this.IsNull(this.tabledtSizingEquations.ImageValP1Column);
            }
            
            /// <summary>
            /// Stores DBNull in ImageValP1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageValP1Null() {
                this[this.tabledtSizingEquations.ImageValP1Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtSizingEquationsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The typed row that changed. It is set once in the constructor and is only read after
            /// that.
            /// </summary>
            private dtSizingEquationsRow eventRow;
            
            /// <summary>
            /// The DataRowAction that the base event reported, such as Add, Change or Delete,
            /// passed through unchanged.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The table's four On... overrides build one of these for each notification, casting
            /// the base event's row to the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSizingEquationsRowChangeEvent(dtSizingEquationsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the notification concerns. In a deleted event its current values can no
            /// longer be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSizingEquationsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// What happened to the row, copied from the base DataRowChangeEventArgs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by all four typed row events on the table; the sender is the table
        /// itself.
        /// </summary>
        public delegate void dtSizingEquationsRowChangeEventHandler(object sender, dtSizingEquationsRowChangeEvent e);

        /// <summary>
        /// The single typed table. InitClass sets it on a new instance and InitVars sets it by
        /// name; it is null whenever no table called dtSizingEquations is present.
        /// </summary>
        private dtSizingEquationsDataTable tabledtSizingEquations;

        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts at IncludeSchema, so
        /// serialization writes the schema along with the data unless this is changed.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds a dataset with its one table. The handler is attached only after InitClass, so
        /// adding the initial table does not call InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SizingEquations() {
            this.BeginInit();
            this.InitClass();
            // One handler watches both the Tables and the Relations collections; only removals
            // make it rebind the cached table field.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores the dataset from serialized data. The final argument tells the base not to
        /// build the schema, so this constructor chooses between the binary and XML paths itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SizingEquations(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With the binary format, the base constructor has already restored the tables, so
            // only the table reference is fetched. Passing false skips rebinding the column
            // fields.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML format stores the schema as a string under the XmlSchema key, and it is read
            // before the data.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With the schema included, the schema is loaded into a plain DataSet first. Its table
            // is then wrapped in the typed class, and the dataset settings are copied across.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the schema string has no table by this name, no typed table is added, and
                // InitVars below leaves the table field null.
                if ((ds.Tables["dtSizingEquations"] != null)) {
                    base.Tables.Add(new dtSizingEquationsDataTable(ds.Tables["dtSizingEquations"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging with MissingSchemaAction.Add brings the columns from the plain schema
                // into the typed table, which the copy constructor left without any.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the table field, then every column field, now that the columns exist.
                this.InitVars();
            }
            else {
                // Otherwise the schema string is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data, which is stored separately from the schema in the serialization
            // info.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// The strongly typed table. It can be null after the table has been removed or when a
        /// deserialized schema lacked it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtSizingEquationsDataTable dtSizingEquations {
            get {
                return this.tabledtSizingEquations;
            }
        }
        
        /// <summary>
        /// Overridden so the mode is kept in the field above, where Clone copies it across.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base Tables property only to keep the designer from serializing the
        /// collection; it returns the base collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the base Relations property for the same designer reason. The collection itself is
        /// the base one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// The base DataSet calls this when it must rebuild the typed structure itself, for example
        /// during deserialization without an included schema. It runs the same InitClass as the
        /// public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the structure without the data. InitVars rebinds the clone's own fields, and the
        /// schema mode is copied by hand because it lives in a field that the base clone does not
        /// touch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SizingEquations cln = ((SizingEquations)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing the Tables collection into generated
        /// setup code, because InitClass already builds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps the Relations collection out of designer-generated code as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the dataset from XML through the IXmlSerializable path. The mode is detected from
        /// the reader's content, and the method then follows the same two branches as the
        /// serialization constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables; the removal fires SchemaChanged, which sets
                // the cached table field to null before the new table is added.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole XML, schema and data, is read into a plain DataSet, which then
                // supplies the table settings and the rows to merge.
                ds.ReadXml(reader);
                if ((ds.Tables["dtSizingEquations"] != null)) {
                    base.Tables.Add(new dtSizingEquationsDataTable(ds.Tables["dtSizingEquations"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The merge adds the missing columns and copies the rows into the typed table just
                // added.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the XML is read directly into this instance and the
                // fields are rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes the dataset schema as XML into memory and parses it back, so schema providers get
        /// an XmlSchema object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing, or the parser would start at the end and
            // find nothing to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for rebinding both the table field and all of its column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up the table by its fixed name. The explicit cast throws InvalidCastException if a
        /// table with that name is not the typed class, and a missing table leaves the field null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabledtSizingEquations = ((dtSizingEquationsDataTable)(base.Tables["dtSizingEquations"]));
            // Column rebinding is skipped when false is passed, as on the binary deserialization
            // path, or when no table was found.
            if ((initTable == true)) {
                if ((this.tabledtSizingEquations != null)) {
                    this.tabledtSizingEquations.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the dataset-level identity used in XML: name, empty prefix and namespace. It turns
        /// on constraint enforcement, then creates the one table and registers it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SizingEquations";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SizingEquations.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtSizingEquations = new dtSizingEquationsDataTable();
            // The table is added after the field is set, so the property is already valid once the
            // constructor finishes.
            base.Tables.Add(this.tabledtSizingEquations);
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing the dtSizingEquations property into
        /// generated code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtSizingEquations() {
            return false;
        }
        
        /// <summary>
        /// Handles changes to the Tables and Relations collections. Adding a table does not rebind
        /// the field; only removals do, which sets the field to null once the typed table is gone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this schema provider, named in the attribute on the dataset class,
        /// to describe the whole dataset. It returns a sequence that takes any element in the
        /// dataset's namespace, and it adds the dataset schema to the set unless an identical one
        /// is already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway dataset supplies the namespace and the serialized schema.
            SizingEquations ds = new SizingEquations();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A single wildcard in the dataset's namespace accepts its table content, using the
            // wildcard's default occurrence limits.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The duplicate check below is the same one used by the table's schema provider:
            // serialize, compare lengths, then compare byte by byte.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Clears the previous candidate before the next schema is written into s2.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Only schemas of equal length go on to the byte comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step until a byte differs or s1 runs out.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 means the schema is already registered, so
                            // the set is returned untouched.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The streams are closed whether the search found a match, found none, or
                    // threw.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Adds the dataset schema only when no identical schema was found under its target
            // namespace.
            xs.Add(dsSchema);
            return type;
        }
    }
}
