#pragma warning disable 1591

namespace SmartSelect.App_Code {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AnalysisSheet_Language1")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AnalysisSheet_Language1 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtAnalysisSheetDataTable : global::System.Data.TypedTableBase<dtAnalysisSheetRow> {
            
            /// <summary>
            /// With Just My Code enabled, the debugger steps over this method. Each column gets
            /// four arguments: its name, its type, a null expression so the value is stored rather
            /// than computed, and MappingType.Element, so DataSet XML writes the value as a child
            /// element of the row. Each column is assigned to its field before Add is called. The
            /// field and the collection therefore share one DataColumn object, which is why the
            /// Caption change at the very end reaches the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // TagNo is added first, so it takes ordinal 0, and each later Add takes the next
                // ordinal. UnitNo is 1, Plant 2, Site 3 and QuoteNo 4. Code that reads cells by
                // position, for example through a row's ItemArray, depends on this exact order,
                // and inserting a column anywhere shifts every ordinal after it by one.
                this.columnTagNo = new global::System.Data.DataColumn("TagNo", typeof(string), null, global::System.Data.MappingType.Element);
                // Add attaches the column to this table. Adding a second column whose name is
                // already in the collection throws DuplicateNameException, so every name created
                // in this method must stay distinct from the others.
                base.Columns.Add(this.columnTagNo);
                // Like every column here except Watermark, UnitNo is typed string. The table
                // stores whatever text it is given and does no numeric or format checking, so a
                // value such as 12.5 is held as the text "12.5".
                this.columnUnitNo = new global::System.Data.DataColumn("UnitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitNo);
                // This method sets no primary key, no Unique flag and no AllowDBNull false, so
                // DataColumn's defaults apply. Rows may repeat a Plant or TagNo value or leave it
                // empty, a new row holds DBNull in every column until a value is set, and strings
                // have no length limit.
                this.columnPlant = new global::System.Data.DataColumn("Plant", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlant);
                this.columnSite = new global::System.Data.DataColumn("Site", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSite);
                // QuoteNo (ordinal 4) and ItemRev (ordinal 5) are separate columns. The
                // single-value columns at the head of the table end with ItemRev, and the first
                // set of five begins right after it at ordinal 6.
                this.columnQuoteNo = new global::System.Data.DataColumn("QuoteNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteNo);
                this.columnItemRev = new global::System.Data.DataColumn("ItemRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRev);
                // MaxFlowRate opens the first set of five columns that share one suffix, in the
                // order Max, Norm, Min, Other, ShutOff. Every set below keeps that order, so
                // within a set the ShutOff column sits four ordinals after the Max column; here
                // they are 6 and 10. Because the values are text, sorting a DataView on
                // MaxFlowRate compares characters, so "100" comes before "20".
                this.columnMaxFlowRate = new global::System.Data.DataColumn("MaxFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxFlowRate);
                this.columnNormFlowRate = new global::System.Data.DataColumn("NormFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormFlowRate);
                this.columnMinFlowRate = new global::System.Data.DataColumn("MinFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinFlowRate);
                this.columnOtherFlowRate = new global::System.Data.DataColumn("OtherFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherFlowRate);
                // The ShutOff column of a set has no special type or constraint. It is a plain
                // string column like its four siblings, and nothing in the schema treats it
                // differently.
                this.columnShutOffFlowRate = new global::System.Data.DataColumn("ShutOffFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffFlowRate);
                // The InletPress set takes ordinals 11 to 15. From MaxFlowRate through ShutOffSPL
                // the sets follow each other with no gap, so the Max column of the k-th set,
                // counting from 0, sits at 6 + 5k; for InletPress, k = 1 gives 11.
                this.columnMaxInletPress = new global::System.Data.DataColumn("MaxInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxInletPress);
                this.columnNormInletPress = new global::System.Data.DataColumn("NormInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormInletPress);
                this.columnMinInletPress = new global::System.Data.DataColumn("MinInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinInletPress);
                this.columnOtherInletPress = new global::System.Data.DataColumn("OtherInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherInletPress);
                this.columnShutOffInletPress = new global::System.Data.DataColumn("ShutOffInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffInletPress);
                // The OutletPress set is the third set (k = 2), so by 6 + 5k its Max column is
                // ordinal 16 and its ShutOff column is 20.
                this.columnMaxOutletPress = new global::System.Data.DataColumn("MaxOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxOutletPress);
                this.columnNormOutletPress = new global::System.Data.DataColumn("NormOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormOutletPress);
                this.columnMinOutletPress = new global::System.Data.DataColumn("MinOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOutletPress);
                this.columnOtherOutletPress = new global::System.Data.DataColumn("OtherOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherOutletPress);
                this.columnShutOffOutletPress = new global::System.Data.DataColumn("ShutOffOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffOutletPress);
                // The InletTemp set fills ordinals 21 to 25. Any column inserted before it would
                // break the 6 + 5k rule for this set and for every set after it.
                this.columnMaxInletTemp = new global::System.Data.DataColumn("MaxInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxInletTemp);
                this.columnNormInletTemp = new global::System.Data.DataColumn("NormInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormInletTemp);
                this.columnMinInletTemp = new global::System.Data.DataColumn("MinInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinInletTemp);
                this.columnOtherInletTemp = new global::System.Data.DataColumn("OtherInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherInletTemp);
                this.columnShutOffInletTemp = new global::System.Data.DataColumn("ShutOffInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffInletTemp);
                // The Travel set takes ordinals 26 to 30 (k = 4). It sits between the InletTemp
                // and OutletTemp sets, so the two Temp sets are not next to each other by
                // position.
                this.columnMaxTravel = new global::System.Data.DataColumn("MaxTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxTravel);
                this.columnNormTravel = new global::System.Data.DataColumn("NormTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormTravel);
                this.columnMinTravel = new global::System.Data.DataColumn("MinTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinTravel);
                this.columnOtherTravel = new global::System.Data.DataColumn("OtherTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherTravel);
                this.columnShutOffTravel = new global::System.Data.DataColumn("ShutOffTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffTravel);
                // The OutletTemp set is at ordinals 31 to 35. By name it pairs with InletTemp, but
                // by position it follows Travel, so grouping columns by ordinal does not group
                // them by suffix.
                this.columnMaxOutletTemp = new global::System.Data.DataColumn("MaxOutletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxOutletTemp);
                this.columnNormOutletTemp = new global::System.Data.DataColumn("NormOutletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormOutletTemp);
                this.columnMinOutletTemp = new global::System.Data.DataColumn("MinOutletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOutletTemp);
                this.columnOtherOutletTemp = new global::System.Data.DataColumn("OtherOutletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherOutletTemp);
                this.columnShutOffOutletTemp = new global::System.Data.DataColumn("ShutOffOutletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffOutletTemp);
                // The InVel set begins at ordinal 36 (k = 6). The InVel, BodyVel and OutVel sets
                // follow one another and span ordinals 36 to 50, in the order In, Body, Out.
                this.columnMaxInVel = new global::System.Data.DataColumn("MaxInVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxInVel);
                this.columnNormInVel = new global::System.Data.DataColumn("NormInVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormInVel);
                this.columnMinInVel = new global::System.Data.DataColumn("MinInVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinInVel);
                this.columnOtherInVel = new global::System.Data.DataColumn("OtherInVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherInVel);
                this.columnShutOffInVel = new global::System.Data.DataColumn("ShutOffInVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffInVel);
                // The BodyVel set fills ordinals 41 to 45 (k = 7), between the InVel and OutVel
                // sets.
                this.columnMaxBodyVel = new global::System.Data.DataColumn("MaxBodyVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxBodyVel);
                this.columnNormBodyVel = new global::System.Data.DataColumn("NormBodyVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormBodyVel);
                this.columnMinBodyVel = new global::System.Data.DataColumn("MinBodyVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinBodyVel);
                this.columnOtherBodyVel = new global::System.Data.DataColumn("OtherBodyVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherBodyVel);
                this.columnShutOffBodyVel = new global::System.Data.DataColumn("ShutOffBodyVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffBodyVel);
                // The OutVel set takes ordinals 46 to 50. Its ShutOff column at 50 closes the
                // three velocity-named sets.
                this.columnMaxOutVel = new global::System.Data.DataColumn("MaxOutVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxOutVel);
                this.columnNormOutVel = new global::System.Data.DataColumn("NormOutVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormOutVel);
                this.columnMinOutVel = new global::System.Data.DataColumn("MinOutVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOutVel);
                this.columnOtherOutVel = new global::System.Data.DataColumn("OtherOutVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherOutVel);
                this.columnShutOffOutVel = new global::System.Data.DataColumn("ShutOffOutVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffOutVel);
                // The RequiredCV set fills ordinals 51 to 55 (k = 9). The later column
                // lblRequiredCv ends in a lower-case v, but its lbl prefix already makes it a
                // different name, so it does not clash with these five.
                this.columnMaxRequiredCV = new global::System.Data.DataColumn("MaxRequiredCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxRequiredCV);
                this.columnNormRequiredCV = new global::System.Data.DataColumn("NormRequiredCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormRequiredCV);
                this.columnMinRequiredCV = new global::System.Data.DataColumn("MinRequiredCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinRequiredCV);
                this.columnOtherRequiredCV = new global::System.Data.DataColumn("OtherRequiredCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherRequiredCV);
                this.columnShutOffRequiredCV = new global::System.Data.DataColumn("ShutOffRequiredCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffRequiredCV);
                // The FlowCondition set takes ordinals 56 to 60. Like the numeric-looking sets it
                // is typed string, so the schema draws no line between values that look like
                // numbers and values that look like words.
                this.columnMaxFlowCondition = new global::System.Data.DataColumn("MaxFlowCondition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxFlowCondition);
                this.columnNormFlowCondition = new global::System.Data.DataColumn("NormFlowCondition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormFlowCondition);
                this.columnMinFlowCondition = new global::System.Data.DataColumn("MinFlowCondition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinFlowCondition);
                this.columnOtherFlowCondition = new global::System.Data.DataColumn("OtherFlowCondition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherFlowCondition);
                this.columnShutOffFlowCondition = new global::System.Data.DataColumn("ShutOffFlowCondition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffFlowCondition);
                // The CalcVelocity set is at ordinals 61 to 65 (k = 11). It is a separate set from
                // the InVel, BodyVel and OutVel columns, and no name lookup for one returns the
                // other.
                this.columnMaxCalcVelocity = new global::System.Data.DataColumn("MaxCalcVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxCalcVelocity);
                this.columnNormCalcVelocity = new global::System.Data.DataColumn("NormCalcVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormCalcVelocity);
                this.columnMinCalcVelocity = new global::System.Data.DataColumn("MinCalcVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinCalcVelocity);
                this.columnOtherCalcVelocity = new global::System.Data.DataColumn("OtherCalcVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherCalcVelocity);
                this.columnShutOffCalcVelocity = new global::System.Data.DataColumn("ShutOffCalcVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffCalcVelocity);
                // The Noise set fills ordinals 66 to 70 (k = 12) and comes directly before the SPL
                // set.
                this.columnMaxNoise = new global::System.Data.DataColumn("MaxNoise", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxNoise);
                this.columnNormNoise = new global::System.Data.DataColumn("NormNoise", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormNoise);
                this.columnMinNoise = new global::System.Data.DataColumn("MinNoise", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinNoise);
                this.columnOtherNoise = new global::System.Data.DataColumn("OtherNoise", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherNoise);
                this.columnShutOffNoise = new global::System.Data.DataColumn("ShutOffNoise", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffNoise);
                // The SPL set takes ordinals 71 to 75 (k = 13, 6 + 5 × 13 = 71). It is the last
                // set in the unbroken run that began at ordinal 6.
                this.columnMaxSPL = new global::System.Data.DataColumn("MaxSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxSPL);
                this.columnNormSPL = new global::System.Data.DataColumn("NormSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormSPL);
                this.columnMinSPL = new global::System.Data.DataColumn("MinSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinSPL);
                this.columnOtherSPL = new global::System.Data.DataColumn("OtherSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherSPL);
                this.columnShutOffSPL = new global::System.Data.DataColumn("ShutOffSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffSPL);
                // PipeInSize takes ordinal 76 and ends the run of consecutive sets. The sets that
                // come later in this method start at other offsets, so the 6 + 5k rule does not
                // apply to them.
                this.columnPipeInSize = new global::System.Data.DataColumn("PipeInSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeInSize);
                this.columnPipeOutSize = new global::System.Data.DataColumn("PipeOutSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeOutSize);
                this.columnPipeInsulation = new global::System.Data.DataColumn("PipeInsulation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeInsulation);
                // PressTempTable (ordinal 79) is a single string column with no Max, Norm, Min,
                // Other or ShutOff siblings.
                this.columnPressTempTable = new global::System.Data.DataColumn("PressTempTable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressTempTable);
                // DesignPressTemp (ordinal 80) and DsgnPressTemp (ordinal 129) are spelled
                // differently, so the collection holds them as two independent columns. Setting
                // one never changes the other.
                this.columnDesignPressTemp = new global::System.Data.DataColumn("DesignPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignPressTemp);
                // BarndName (ordinal 81) is the name under which this value is stored and written
                // to XML. A string lookup on a row that names no existing column throws
                // ArgumentException, so references must use this name as it stands.
                this.columnBarndName = new global::System.Data.DataColumn("BarndName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarndName);
                // lblMax through lblShutoff take ordinals 82 to 86, in the same Max, Norm, Min,
                // Other, Shutoff order as the sets. The collection's name lookup also matches a
                // name that differs only in letter case, so "lblShutOff" would still find the
                // column at 86.
                this.columnlblMax = new global::System.Data.DataColumn("lblMax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblMax);
                this.columnlblNorm = new global::System.Data.DataColumn("lblNorm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblNorm);
                this.columnlblMin = new global::System.Data.DataColumn("lblMin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblMin);
                this.columnlblOther = new global::System.Data.DataColumn("lblOther", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOther);
                // lblShutoff, at ordinal 86, is also the text that the last column in this method
                // receives as its Caption.
                this.columnlblShutoff = new global::System.Data.DataColumn("lblShutoff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblShutoff);
                // ItemRevDate is typed string, so the table does no date parsing or culture
                // formatting. Sorting on it compares text, which puts "10/1" before "9/1".
                this.columnItemRevDate = new global::System.Data.DataColumn("ItemRevDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRevDate);
                // Customer, CustomerRFQ, ProjName, EndUser and Application follow one another at
                // ordinals 88 to 92, each as an independent string column.
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnCustomerRFQ = new global::System.Data.DataColumn("CustomerRFQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerRFQ);
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnEndUser = new global::System.Data.DataColumn("EndUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndUser);
                this.columnApplication = new global::System.Data.DataColumn("Application", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplication);
                // Quantity (ordinal 93) is text. Any arithmetic on it means parsing it outside the
                // table first, and the table accepts non-numeric text here without complaint.
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnLinePIDNo = new global::System.Data.DataColumn("LinePIDNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePIDNo);
                // SubmittedBy takes ordinal 95. Its lbl-prefixed counterpart further down is
                // spelled lblSubmittalBy, so prefixing "lbl" to this name does not produce that
                // column's name.
                this.columnSubmittedBy = new global::System.Data.DataColumn("SubmittedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubmittedBy);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                // ImageVal (ordinal 97) is typed string, unlike Watermark, so anything stored here
                // must already be text before it is set.
                this.columnImageVal = new global::System.Data.DataColumn("ImageVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageVal);
                // DataColumn1 to DataColumn3 (ordinals 98 to 100) and Unit1 to Unit3 (101 to 103)
                // are single columns. They are distinct from the MaxDataColumn1-style sets that
                // start at ordinal 108.
                this.columnDataColumn1 = new global::System.Data.DataColumn("DataColumn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataColumn1);
                this.columnDataColumn2 = new global::System.Data.DataColumn("DataColumn2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataColumn2);
                this.columnDataColumn3 = new global::System.Data.DataColumn("DataColumn3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataColumn3);
                this.columnUnit1 = new global::System.Data.DataColumn("Unit1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit1);
                this.columnUnit2 = new global::System.Data.DataColumn("Unit2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit2);
                this.columnUnit3 = new global::System.Data.DataColumn("Unit3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit3);
                // MsgFactoryNote, FactoryReviewReq and ContactInfo take ordinals 104 to 106 as
                // plain string columns.
                this.columnMsgFactoryNote = new global::System.Data.DataColumn("MsgFactoryNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMsgFactoryNote);
                this.columnFactoryReviewReq = new global::System.Data.DataColumn("FactoryReviewReq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactoryReviewReq);
                this.columnContactInfo = new global::System.Data.DataColumn("ContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactInfo);
                // BackPressUsed (ordinal 107) is stored as text. The table gives it no boolean
                // type, so whatever form the caller writes is what is read back.
                this.columnBackPressUsed = new global::System.Data.DataColumn("BackPressUsed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackPressUsed);
                // The DataColumn1 set starts at ordinal 108. The DataColumn1, DataColumn2 and
                // DataColumn3 sets follow one another, so their Max columns are at 108, 113 and
                // 118, and the last ShutOff column is at 122.
                this.columnMaxDataColumn1 = new global::System.Data.DataColumn("MaxDataColumn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDataColumn1);
                this.columnNormDataColumn1 = new global::System.Data.DataColumn("NormDataColumn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormDataColumn1);
                this.columnMinDataColumn1 = new global::System.Data.DataColumn("MinDataColumn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDataColumn1);
                this.columnOtherDataColumn1 = new global::System.Data.DataColumn("OtherDataColumn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherDataColumn1);
                this.columnShutOffDataColumn1 = new global::System.Data.DataColumn("ShutOffDataColumn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffDataColumn1);
                // The DataColumn2 set fills ordinals 113 to 117, five after the DataColumn1 set.
                this.columnMaxDataColumn2 = new global::System.Data.DataColumn("MaxDataColumn2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDataColumn2);
                this.columnNormDataColumn2 = new global::System.Data.DataColumn("NormDataColumn2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormDataColumn2);
                this.columnMinDataColumn2 = new global::System.Data.DataColumn("MinDataColumn2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDataColumn2);
                this.columnOtherDataColumn2 = new global::System.Data.DataColumn("OtherDataColumn2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherDataColumn2);
                this.columnShutOffDataColumn2 = new global::System.Data.DataColumn("ShutOffDataColumn2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffDataColumn2);
                // The DataColumn3 set fills ordinals 118 to 122, and its ShutOff column ends this
                // group of three sets.
                this.columnMaxDataColumn3 = new global::System.Data.DataColumn("MaxDataColumn3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDataColumn3);
                this.columnNormDataColumn3 = new global::System.Data.DataColumn("NormDataColumn3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormDataColumn3);
                this.columnMinDataColumn3 = new global::System.Data.DataColumn("MinDataColumn3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDataColumn3);
                this.columnOtherDataColumn3 = new global::System.Data.DataColumn("OtherDataColumn3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherDataColumn3);
                this.columnShutOffDataColumn3 = new global::System.Data.DataColumn("ShutOffDataColumn3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffDataColumn3);
                // FluidName (ordinal 123) separates the DataColumn3 set from the
                // ActualCavitationNo set.
                this.columnFluidName = new global::System.Data.DataColumn("FluidName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFluidName);
                // The ActualCavitationNo set takes ordinals 124 to 128, in the usual Max, Norm,
                // Min, Other, ShutOff order.
                this.columnMaxActualCavitationNo = new global::System.Data.DataColumn("MaxActualCavitationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxActualCavitationNo);
                this.columnNormActualCavitationNo = new global::System.Data.DataColumn("NormActualCavitationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormActualCavitationNo);
                this.columnMinActualCavitationNo = new global::System.Data.DataColumn("MinActualCavitationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinActualCavitationNo);
                this.columnOtherActualCavitationNo = new global::System.Data.DataColumn("OtherActualCavitationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherActualCavitationNo);
                this.columnShutOffActualCavitationNo = new global::System.Data.DataColumn("ShutOffActualCavitationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffActualCavitationNo);
                // DsgnPressTemp (129) and ShutoffPressTemp (130) are single columns.
                // ShutoffPressTemp has a lower-case o, but the collection's case-insensitive
                // fallback still finds it under "ShutOffPressTemp".
                this.columnDsgnPressTemp = new global::System.Data.DataColumn("DsgnPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDsgnPressTemp);
                this.columnShutoffPressTemp = new global::System.Data.DataColumn("ShutoffPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutoffPressTemp);
                // The unit columns at ordinals 131 to 135 run InletTemp, OutletPress, InletPress,
                // Flow, OutletTemp. This does not follow the order of their sets, so code must not
                // assume the two orders line up.
                this.columnInletTempUnit = new global::System.Data.DataColumn("InletTempUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletTempUnit);
                this.columnOutletPressUnit = new global::System.Data.DataColumn("OutletPressUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPressUnit);
                this.columnInletPressUnit = new global::System.Data.DataColumn("InletPressUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPressUnit);
                this.columnFlowUnit = new global::System.Data.DataColumn("FlowUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowUnit);
                this.columnOutletTempUnit = new global::System.Data.DataColumn("OutletTempUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletTempUnit);
                // lblActualCavitationIndex, lblActualVelocity and lblAdvisories take ordinals 136
                // to 138.
                this.columnlblActualCavitationIndex = new global::System.Data.DataColumn("lblActualCavitationIndex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblActualCavitationIndex);
                this.columnlblActualVelocity = new global::System.Data.DataColumn("lblActualVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblActualVelocity);
                this.columnlblAdvisories = new global::System.Data.DataColumn("lblAdvisories", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAdvisories);
                // Advisory (ordinal 139) is one string column per row. Several items can only
                // share it if they are combined into a single piece of text before it is set.
                this.columnAdvisory = new global::System.Data.DataColumn("Advisory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvisory);
                this.columnVelocityUnit = new global::System.Data.DataColumn("VelocityUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVelocityUnit);
                // BuildVersion (ordinal 141) is a per-row string column. Each row carries its own
                // copy of the value.
                this.columnBuildVersion = new global::System.Data.DataColumn("BuildVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildVersion);
                // lblOutletPress takes ordinal 142, just ahead of the three velocity unit columns.
                this.columnlblOutletPress = new global::System.Data.DataColumn("lblOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutletPress);
                // InVelUnit, OutVelUnit and BodyVelUnit take ordinals 143 to 145 in the order In,
                // Out, Body. The velocity sets themselves run In, Body, Out (36, 41, 46), so the
                // two groups cannot be matched by position.
                this.columnInVelUnit = new global::System.Data.DataColumn("InVelUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInVelUnit);
                this.columnOutVelUnit = new global::System.Data.DataColumn("OutVelUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutVelUnit);
                this.columnBodyVelUnit = new global::System.Data.DataColumn("BodyVelUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBodyVelUnit);
                // From lblVelocity at ordinal 146 to lblLineID at 180, the table holds an unbroken
                // run of 35 lbl-prefixed string columns.
                this.columnlblVelocity = new global::System.Data.DataColumn("lblVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblVelocity);
                this.columnlblOutletTemp = new global::System.Data.DataColumn("lblOutletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutletTemp);
                // lblInVel, lblBodyVel and lblOutVel (148 to 150) run In, Body, Out. That matches
                // the velocity sets but not the unit columns just above.
                this.columnlblInVel = new global::System.Data.DataColumn("lblInVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblInVel);
                this.columnlblBodyVel = new global::System.Data.DataColumn("lblBodyVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblBodyVel);
                this.columnlblOutVel = new global::System.Data.DataColumn("lblOutVel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutVel);
                this.columnlblNoise = new global::System.Data.DataColumn("lblNoise", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblNoise);
                this.columnlblFlowCond = new global::System.Data.DataColumn("lblFlowCond", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblFlowCond);
                this.columnlblShutoffPressTemp = new global::System.Data.DataColumn("lblShutoffPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblShutoffPressTemp);
                // lblDsgnPressTemp (ordinal 154) is exactly "lbl" plus the name DsgnPressTemp.
                // lblShutoffPressTemp just above has the same relationship to ShutoffPressTemp.
                this.columnlblDsgnPressTemp = new global::System.Data.DataColumn("lblDsgnPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblDsgnPressTemp);
                // lblSubmittalBy (155) does not equal "lbl" plus SubmittedBy. In the same way,
                // lblQty, lblCustRfqRev and lblQuoteNoRev further down differ from Quantity,
                // CustomerRFQ and QuoteNo.
                this.columnlblSubmittalBy = new global::System.Data.DataColumn("lblSubmittalBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblSubmittalBy);
                this.columnlblCompany = new global::System.Data.DataColumn("lblCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCompany);
                this.columnlblContactInfo = new global::System.Data.DataColumn("lblContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblContactInfo);
                // lblReportName sits at ordinal 158, in the middle of the lbl run.
                this.columnlblReportName = new global::System.Data.DataColumn("lblReportName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblReportName);
                this.columnlblPlant = new global::System.Data.DataColumn("lblPlant", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPlant);
                this.columnlblUnitNo = new global::System.Data.DataColumn("lblUnitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblUnitNo);
                this.columnlblLinePIDNo = new global::System.Data.DataColumn("lblLinePIDNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblLinePIDNo);
                this.columnlblSite = new global::System.Data.DataColumn("lblSite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblSite);
                this.columnlblApplication = new global::System.Data.DataColumn("lblApplication", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblApplication);
                this.columnlblQty = new global::System.Data.DataColumn("lblQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblQty);
                this.columnlblTagNo = new global::System.Data.DataColumn("lblTagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblTagNo);
                // lblQuoteNoRev (ordinal 166) is a single column, while QuoteNo and ItemRev are
                // stored separately at ordinals 4 and 5.
                this.columnlblQuoteNoRev = new global::System.Data.DataColumn("lblQuoteNoRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblQuoteNoRev);
                this.columnlblItemDesc = new global::System.Data.DataColumn("lblItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblItemDesc);
                this.columnlblItemRevDate = new global::System.Data.DataColumn("lblItemRevDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblItemRevDate);
                this.columnlblCustomer = new global::System.Data.DataColumn("lblCustomer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCustomer);
                this.columnlblCustRfqRev = new global::System.Data.DataColumn("lblCustRfqRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCustRfqRev);
                this.columnlblProjName = new global::System.Data.DataColumn("lblProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblProjName);
                this.columnlblEndUser = new global::System.Data.DataColumn("lblEndUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblEndUser);
                this.columnlblFluid = new global::System.Data.DataColumn("lblFluid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblFluid);
                this.columnlblUnits = new global::System.Data.DataColumn("lblUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblUnits);
                this.columnlblInletPress = new global::System.Data.DataColumn("lblInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblInletPress);
                this.columnlblInletTemp = new global::System.Data.DataColumn("lblInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblInletTemp);
                this.columnlblRequiredCv = new global::System.Data.DataColumn("lblRequiredCv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblRequiredCv);
                this.columnlblTravel = new global::System.Data.DataColumn("lblTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblTravel);
                this.columnlblAllowSPL = new global::System.Data.DataColumn("lblAllowSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAllowSPL);
                // lblLineID at ordinal 180 ends the run of lbl-prefixed columns that began at 146.
                this.columnlblLineID = new global::System.Data.DataColumn("lblLineID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblLineID);
                // FlowRate, with no prefix, takes ordinal 181. It is a different column from
                // MaxFlowRate and the rest of its set, and a lookup of "FlowRate" returns only
                // this one.
                this.columnFlowRate = new global::System.Data.DataColumn("FlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRate);
                // lblPrimaryLineItemDesc (182) and PrimaryLineItemDesc (183) sit side by side, and
                // here the lbl name is exactly "lbl" plus the value column's name.
                this.columnlblPrimaryLineItemDesc = new global::System.Data.DataColumn("lblPrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPrimaryLineItemDesc);
                this.columnPrimaryLineItemDesc = new global::System.Data.DataColumn("PrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryLineItemDesc);
                // PageNumber (ordinal 184) is text, so it is not incremented or compared as a
                // number by the table.
                this.columnPageNumber = new global::System.Data.DataColumn("PageNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageNumber);
                // Watermark, at ordinal 185, is the only column typed byte[]. A value of another
                // type is rejected by the column's type check, and DataSet XML writes its bytes as
                // base64 text inside the element.
                this.columnWatermark = new global::System.Data.DataColumn("Watermark", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatermark);
                // lblChokeDrop (186) and ChokeDropUOM (187) come before their set. This is the one
                // place where the label and unit columns precede the Max to ShutOff columns
                // instead of following them.
                this.columnlblChokeDrop = new global::System.Data.DataColumn("lblChokeDrop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblChokeDrop);
                this.columnChokeDropUOM = new global::System.Data.DataColumn("ChokeDropUOM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChokeDropUOM);
                // The ChokeDrop set fills ordinals 188 to 192 in the usual Max, Norm, Min, Other,
                // ShutOff order.
                this.columnMaxChokeDrop = new global::System.Data.DataColumn("MaxChokeDrop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxChokeDrop);
                this.columnNormChokeDrop = new global::System.Data.DataColumn("NormChokeDrop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormChokeDrop);
                this.columnMinChokeDrop = new global::System.Data.DataColumn("MinChokeDrop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinChokeDrop);
                this.columnOtherChokeDrop = new global::System.Data.DataColumn("OtherChokeDrop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherChokeDrop);
                this.columnShutOffChokeDrop = new global::System.Data.DataColumn("ShutOffChokeDrop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffChokeDrop);
                // ShutOffChokeDropName (193) is not part of the five. A prefix match on
                // "ShutOffChokeDrop" finds both it and ShutOffChokeDrop at 192.
                this.columnShutOffChokeDropName = new global::System.Data.DataColumn("ShutOffChokeDropName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffChokeDropName);
                // lblShutoff1 is the 195th and last column, with ordinal 194. Its name differs
                // from lblShutoff at 86, so Add accepts it without a duplicate-name error.
                this.columnlblShutoff1 = new global::System.Data.DataColumn("lblShutoff1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblShutoff1);
                // Caption defaults to the column name, and only the caption changes here. Anything
                // that shows captions gives columns 86 and 194 the same heading, while lookups by
                // name still need "lblShutoff1" to reach this column.
                this.columnlblShutoff1.Caption = "lblShutoff";
            }
        }
    }
}

#pragma warning restore 1591
