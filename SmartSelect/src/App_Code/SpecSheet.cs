/*
 * Defines the column schema of a typed DataTable nested in a DataSet subclass. One method creates
 * string-typed DataColumn objects, stores each in its own field and appends it to the table's
 * column collection. The order of the Add calls sets every column's ordinal, so positional access
 * such as ItemArray depends on that order. Column names group by prefix: five-way
 * Max/Norm/Min/Other/shut-off sets come first, followed by single columns for pipe, valve, trim,
 * test, actuator, air set, switch, accessory, tag and project, label, unit, Custom, positioner,
 * solenoid and controller data. No expression or default value is set, so every column accepts any
 * text or DBNull.
 */
namespace SmartSelect.App_Code {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SpecSheet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtServiceCondDataTable : global::System.Data.TypedTableBase<dtServiceCondRow> {
            /// <summary>
            /// Builds the whole column set in one pass. It must run once per table instance before
            /// any column field is read, because each field stays null until its line here
            /// executes. A second call on the same table would assign a fresh DataColumn to
            /// columnMaxFlowRate and then throw DuplicateNameException at the first Columns.Add,
            /// because the name is already present. That leaves the field pointing at a column that
            /// is not in the table. The DebuggerNonUserCode attribute makes the debugger step over
            /// this method when only user code is debugged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each column uses the four-argument DataColumn constructor: the name, the type
                // string, a null expression and MappingType.Element. The null expression means the
                // value is stored rather than computed. MappingType.Element means DataSet.WriteXml
                // writes the value as a child element named after the column. No DefaultValue is
                // given, so a new row holds DBNull here until a value is assigned. AllowDBNull
                // keeps its default of true, so leaving the column unset raises no error.
                this.columnMaxFlowRate = new global::System.Data.DataColumn("MaxFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                // Add assigns the next free ordinal, so MaxFlowRate, added first, sits at ordinal
                // 0. The field is set before Add, so the field and the collection hold the same
                // DataColumn object. Renaming the field changes nothing in the table. Changing the
                // string passed to the constructor changes the XML element name and every
                // Columns[name] lookup.
                base.Columns.Add(this.columnMaxFlowRate);
                // The Max, Norm, Min, Other and ShuttOff flow-rate columns follow one another at
                // ordinals 0 through 4. Each later quantity repeats the same five-step block, so a
                // new block starts every five ordinals: inlet pressure at 5, outlet pressure at
                // 10, and so on until the pipe columns at 55.
                this.columnNormFlowRate = new global::System.Data.DataColumn("NormFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormFlowRate);
                // Nothing here sets a PrimaryKey or a unique constraint. Without one, the table
                // accepts duplicate rows, and Rows.Find throws MissingPrimaryKeyException because
                // there is no key to search on.
                this.columnMinFlowRate = new global::System.Data.DataColumn("MinFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinFlowRate);
                // MaxLength is left here at its default of -1, so no length limit applies and long
                // text is stored without being cut.
                this.columnOtherFlowRate = new global::System.Data.DataColumn("OtherFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherFlowRate);
                // The shut-off member of each block is spelled per block: ShuttOff here and in the
                // pressure, CV, travel, SPL and Z blocks, ShutOff in the three DataColumn blocks,
                // and shuttOff for inlet temperature. Lookups by name must use the spelling shown,
                // since ShuttOff and ShutOff differ by a letter and not only by case.
                this.columnShuttOffFlowRate = new global::System.Data.DataColumn("ShuttOffFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShuttOffFlowRate);
                // The inlet pressure block occupies ordinals 5 to 9. Pressures are typed as
                // string, so the table does no numeric checking. "12.5", "12,5" and "n/a" are all
                // stored exactly as given, and any arithmetic needs an explicit parse, which can
                // fail on such text.
                this.columnMaxInletPress = new global::System.Data.DataColumn("MaxInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxInletPress);
                this.columnNormInletPress = new global::System.Data.DataColumn("NormInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormInletPress);
                this.columnMinInletPress = new global::System.Data.DataColumn("MinInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinInletPress);
                this.columnOtherInletPress = new global::System.Data.DataColumn("OtherInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherInletPress);
                this.columnShuttOffInletPress = new global::System.Data.DataColumn("ShuttOffInletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShuttOffInletPress);
                // The outlet pressure block occupies ordinals 10 to 14. Sorting a DataView on a
                // string column compares text, so between "20" and "100" the value "100" comes
                // first, because '1' precedes '2'. Numeric order needs parsed values.
                this.columnMaxOutletPress = new global::System.Data.DataColumn("MaxOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxOutletPress);
                this.columnNormOutletPress = new global::System.Data.DataColumn("NormOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormOutletPress);
                this.columnMinOutletPress = new global::System.Data.DataColumn("MinOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOutletPress);
                this.columnOtherOutletPress = new global::System.Data.DataColumn("OtherOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherOutletPress);
                this.columnShuttOffOutletPress = new global::System.Data.DataColumn("ShuttOffOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShuttOffOutletPress);
                // Three generically named blocks follow, starting with MaxDataColumn1 at ordinal
                // 15, MaxDataColumn2 at 20 and MaxDataColumn3 at 25. Their names carry no
                // quantity. The schema sets no link between them and the DataColumn1 to
                // DataColumn3 or Unit1 to Unit3 columns added later.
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
                // The CV block sits at ordinals 30 to 34, followed by Travel at 35, SPL at 40 and
                // Z at 45. Every block keeps the Max, Norm, Min, Other, shut-off order. Code that
                // reaches a block member by offset from its Max column relies on that order
                // staying unchanged; for instance, MaxCV at 30 plus 2 gives MinCV at 32.
                this.columnMaxCV = new global::System.Data.DataColumn("MaxCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxCV);
                this.columnNormCV = new global::System.Data.DataColumn("NormCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormCV);
                this.columnMinCV = new global::System.Data.DataColumn("MinCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinCV);
                this.columnOtherCV = new global::System.Data.DataColumn("OtherCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherCV);
                this.columnShuttOffCV = new global::System.Data.DataColumn("ShuttOffCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShuttOffCV);
                this.columnMaxTravel = new global::System.Data.DataColumn("MaxTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxTravel);
                this.columnNormTravel = new global::System.Data.DataColumn("NormTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormTravel);
                this.columnMinTravel = new global::System.Data.DataColumn("MinTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinTravel);
                this.columnOtherTravel = new global::System.Data.DataColumn("OtherTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherTravel);
                this.columnShuttOffTravel = new global::System.Data.DataColumn("ShuttOffTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShuttOffTravel);
                this.columnMaxSPL = new global::System.Data.DataColumn("MaxSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxSPL);
                this.columnNormSPL = new global::System.Data.DataColumn("NormSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormSPL);
                this.columnMinSPL = new global::System.Data.DataColumn("MinSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinSPL);
                this.columnOtherSPL = new global::System.Data.DataColumn("OtherSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherSPL);
                this.columnShuttOffSPL = new global::System.Data.DataColumn("ShuttOffSPL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShuttOffSPL);
                this.columnMaxZ = new global::System.Data.DataColumn("MaxZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxZ);
                this.columnNormZ = new global::System.Data.DataColumn("NormZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormZ);
                this.columnMinZ = new global::System.Data.DataColumn("MinZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinZ);
                this.columnOtherZ = new global::System.Data.DataColumn("OtherZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherZ);
                this.columnShuttOffZ = new global::System.Data.DataColumn("ShuttOffZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShuttOffZ);
                // The inlet temperature block at ordinals 50 to 54 is the last five-way block. Its
                // shut-off column, at 54, starts with a lowercase letter.
                // Columns["ShuttOffInletTemp"] still finds it, because the column collection falls
                // back to a case-insensitive match when only one name fits. An exact-case
                // comparison of ColumnName against that text would not match.
                this.columnMaxInletTemp = new global::System.Data.DataColumn("MaxInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxInletTemp);
                this.columnNormInletTemp = new global::System.Data.DataColumn("NormInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormInletTemp);
                this.columnMinInletTemp = new global::System.Data.DataColumn("MinInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinInletTemp);
                this.columnOtherInletTemp = new global::System.Data.DataColumn("OtherInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherInletTemp);
                this.columnshuttOffInletTemp = new global::System.Data.DataColumn("shuttOffInletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshuttOffInletTemp);
                // The single-value part of the schema starts here: PipeInSize at ordinal 55,
                // PipeOutSize at 56 and PipeLineSpec at 57. From here on, each column is one value
                // per row rather than part of a five-way block. A row therefore stores one value
                // for each, whatever its block columns hold.
                this.columnPipeInSize = new global::System.Data.DataColumn("PipeInSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeInSize);
                this.columnPipeOutSize = new global::System.Data.DataColumn("PipeOutSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeOutSize);
                this.columnPipeLineSpec = new global::System.Data.DataColumn("PipeLineSpec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeLineSpec);
                // The valve columns run from ValveType at ordinal 58 to BonnetType at 68, then
                // LubandISOValve at 69 and ValvePackMatl at 70. EndConnectionIn sits here at 64,
                // while EndConnectionOut is added much later at 146. The two are not adjacent by
                // ordinal, so code that pairs them has to use their names.
                this.columnValveType = new global::System.Data.DataColumn("ValveType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveType);
                this.columnValveSize = new global::System.Data.DataColumn("ValveSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSize);
                this.columnValveMaxPress = new global::System.Data.DataColumn("ValveMaxPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveMaxPress);
                this.columnValveManufacturerNo = new global::System.Data.DataColumn("ValveManufacturerNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveManufacturerNo);
                this.columnBodyBonnetMatl = new global::System.Data.DataColumn("BodyBonnetMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBodyBonnetMatl);
                this.columnModelOrderCode = new global::System.Data.DataColumn("ModelOrderCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelOrderCode);
                this.columnEndConnectionIn = new global::System.Data.DataColumn("EndConnectionIn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndConnectionIn);
                this.columnValveFlgFaceFinish = new global::System.Data.DataColumn("ValveFlgFaceFinish", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveFlgFaceFinish);
                this.columnValveEndMatl = new global::System.Data.DataColumn("ValveEndMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveEndMatl);
                this.columnValveFlowDirection = new global::System.Data.DataColumn("ValveFlowDirection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveFlowDirection);
                this.columnBonnetType = new global::System.Data.DataColumn("BonnetType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBonnetType);
                this.columnLubandISOValve = new global::System.Data.DataColumn("LubandISOValve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLubandISOValve);
                this.columnValvePackMatl = new global::System.Data.DataColumn("ValvePackMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValvePackMatl);
                // The trim columns run from TrimType at ordinal 71 to TrimStemMatl at 79.
                // TrimRatedCV is text like every other column, so comparing it with the CV block
                // needs both sides parsed first. A plain string comparison would treat "9" as
                // greater than "10".
                this.columnTrimType = new global::System.Data.DataColumn("TrimType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimType);
                this.columnTrimCageType = new global::System.Data.DataColumn("TrimCageType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimCageType);
                this.columnTrimcharacteristics = new global::System.Data.DataColumn("Trimcharacteristics", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimcharacteristics);
                this.columnTrimTravel = new global::System.Data.DataColumn("TrimTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimTravel);
                this.columnTrimRatedCV = new global::System.Data.DataColumn("TrimRatedCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimRatedCV);
                this.columnTrimPlugMatl = new global::System.Data.DataColumn("TrimPlugMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimPlugMatl);
                this.columnTrimSeatRingMatl = new global::System.Data.DataColumn("TrimSeatRingMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimSeatRingMatl);
                this.columnTrimCage = new global::System.Data.DataColumn("TrimCage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimCage);
                this.columnTrimStemMatl = new global::System.Data.DataColumn("TrimStemMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimStemMatl);
                // The test columns sit at ordinals 80 to 82, then DataTag at 83. TestAnsiClass
                // holds text, so "150" and " 150" with a leading space are distinct values to any
                // filter, sort or equality check on this column.
                this.columnTestHydroPress = new global::System.Data.DataColumn("TestHydroPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestHydroPress);
                this.columnTestAnsiClass = new global::System.Data.DataColumn("TestAnsiClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestAnsiClass);
                this.columnTestMatlID = new global::System.Data.DataColumn("TestMatlID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestMatlID);
                this.columnDataTag = new global::System.Data.DataColumn("DataTag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTag);
                // The actuator columns run from ActType at ordinal 84 to ActLockupValve at 104,
                // with Tubing placed at 94 between ActLast and ActMaxAllowPress. The Act prefix is
                // only part of the names. The schema defines no grouping, so the contiguous
                // ordinal range is the only physical grouping these columns have.
                this.columnActType = new global::System.Data.DataColumn("ActType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActType);
                this.columnActSetPress = new global::System.Data.DataColumn("ActSetPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActSetPress);
                this.columnActManufacturerNo = new global::System.Data.DataColumn("ActManufacturerNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActManufacturerNo);
                this.columnActSize = new global::System.Data.DataColumn("ActSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActSize);
                this.columnActEffectiveArea = new global::System.Data.DataColumn("ActEffectiveArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActEffectiveArea);
                this.columnActService = new global::System.Data.DataColumn("ActService", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActService);
                this.columnActModulating = new global::System.Data.DataColumn("ActModulating", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActModulating);
                this.columnActSpringNo = new global::System.Data.DataColumn("ActSpringNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActSpringNo);
                this.columnActClose = new global::System.Data.DataColumn("ActClose", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActClose);
                this.columnActLast = new global::System.Data.DataColumn("ActLast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActLast);
                this.columnTubing = new global::System.Data.DataColumn("Tubing", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTubing);
                this.columnActMaxAllowPress = new global::System.Data.DataColumn("ActMaxAllowPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActMaxAllowPress);
                this.columnActMinReqPress = new global::System.Data.DataColumn("ActMinReqPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActMinReqPress);
                this.columnActAvailAirSupply = new global::System.Data.DataColumn("ActAvailAirSupply", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActAvailAirSupply);
                this.columnActMaxMinPress = new global::System.Data.DataColumn("ActMaxMinPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActMaxMinPress);
                this.columnActBenchRange = new global::System.Data.DataColumn("ActBenchRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActBenchRange);
                this.columnActOrientation = new global::System.Data.DataColumn("ActOrientation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActOrientation);
                this.columnActOverrideType = new global::System.Data.DataColumn("ActOverrideType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActOverrideType);
                this.columnActAirFailValve = new global::System.Data.DataColumn("ActAirFailValve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActAirFailValve);
                this.columnActSetAt = new global::System.Data.DataColumn("ActSetAt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActSetAt);
                this.columnActLockupValve = new global::System.Data.DataColumn("ActLockupValve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActLockupValve);
                // The air set columns, AirSetFilter to AirSetRange, sit at ordinals 105 to 108,
                // and the switch columns at 109 to 112. Their Custom counterparts, such as
                // CustomAirSetMfrModel and CustomLimitSwitchType, are separate columns added near
                // the end. Because no column here has an Expression, setting one leaves the other
                // untouched.
                this.columnAirSetFilter = new global::System.Data.DataColumn("AirSetFilter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAirSetFilter);
                this.columnAirSetPress = new global::System.Data.DataColumn("AirSetPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAirSetPress);
                this.columnAirSetMfrModel = new global::System.Data.DataColumn("AirSetMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAirSetMfrModel);
                this.columnAirSetRange = new global::System.Data.DataColumn("AirSetRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAirSetRange);
                this.columnSwitchMfrModel = new global::System.Data.DataColumn("SwitchMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchMfrModel);
                this.columnSwitchContacts = new global::System.Data.DataColumn("SwitchContacts", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchContacts);
                this.columnSwitchActuationPts = new global::System.Data.DataColumn("SwitchActuationPts", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchActuationPts);
                this.columnSwitchType = new global::System.Data.DataColumn("SwitchType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchType);
                // The accessory columns occupy ordinals 113 to 117. AccTagNo is independent of
                // TagNo, which follows at 118, and a row can hold different values in each.
                this.columnAccSolenoid = new global::System.Data.DataColumn("AccSolenoid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccSolenoid);
                this.columnAccPowerSupply = new global::System.Data.DataColumn("AccPowerSupply", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccPowerSupply);
                this.columnAccManufacturer = new global::System.Data.DataColumn("AccManufacturer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccManufacturer);
                this.columnAccTagNo = new global::System.Data.DataColumn("AccTagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccTagNo);
                this.columnAccModelNo = new global::System.Data.DataColumn("AccModelNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccModelNo);
                // The tag and project columns run from TagNo at ordinal 118 to Notes at 129.
                // ItemRevDate is stored as text, so no date parsing or validation happens on
                // assignment. A sort on it orders by characters rather than by calendar date.
                this.columnTagNo = new global::System.Data.DataColumn("TagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagNo);
                this.columnUnitNo = new global::System.Data.DataColumn("UnitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitNo);
                this.columnPlant = new global::System.Data.DataColumn("Plant", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlant);
                this.columnSite = new global::System.Data.DataColumn("Site", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSite);
                this.columnQuoteNo = new global::System.Data.DataColumn("QuoteNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteNo);
                this.columnItemRev = new global::System.Data.DataColumn("ItemRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRev);
                this.columnItemRevDate = new global::System.Data.DataColumn("ItemRevDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRevDate);
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnCustomerRFQ = new global::System.Data.DataColumn("CustomerRFQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerRFQ);
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnEndUser = new global::System.Data.DataColumn("EndUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndUser);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                // ImageVal at ordinal 130 is a string column like the rest. With
                // MappingType.Element, WriteXml writes its whole content into each row's XML
                // output, so large values enlarge every serialized row.
                this.columnImageVal = new global::System.Data.DataColumn("ImageVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageVal);
                // The label columns lblMax at ordinal 131 through lblShutoff at 135 are ordinary
                // data columns. Each row carries its own label text, and nothing in the schema
                // distinguishes them from the values they sit beside. lblShutoff uses yet another
                // spelling, with a lowercase o, so name lookups must match it as written.
                this.columnlblMax = new global::System.Data.DataColumn("lblMax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblMax);
                this.columnlblNorm = new global::System.Data.DataColumn("lblNorm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblNorm);
                this.columnlblMin = new global::System.Data.DataColumn("lblMin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblMin);
                this.columnlblOther = new global::System.Data.DataColumn("lblOther", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOther);
                this.columnlblShutoff = new global::System.Data.DataColumn("lblShutoff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblShutoff);
                // Application, Quantity, LinePIDNo, SubmittedBy and Company occupy ordinals 136 to
                // 140. Quantity is text, so a string sort puts "10" before "9". Summing it needs a
                // parse per row, which fails on DBNull or non-numeric values.
                this.columnApplication = new global::System.Data.DataColumn("Application", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplication);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnLinePIDNo = new global::System.Data.DataColumn("LinePIDNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePIDNo);
                this.columnSubmittedBy = new global::System.Data.DataColumn("SubmittedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubmittedBy);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                // The fluid columns FluidName, CritPress and PressUOM sit at 141 to 143, then
                // FlowRate at 144 and DsgnPressTemp at 145. FlowRate is a single column, separate
                // from the MaxFlowRate block at ordinals 0 to 4, so writing one does not update
                // the others.
                this.columnFluidName = new global::System.Data.DataColumn("FluidName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFluidName);
                this.columnCritPress = new global::System.Data.DataColumn("CritPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCritPress);
                this.columnPressUOM = new global::System.Data.DataColumn("PressUOM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressUOM);
                this.columnFlowRate = new global::System.Data.DataColumn("FlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRate);
                this.columnDsgnPressTemp = new global::System.Data.DataColumn("DsgnPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDsgnPressTemp);
                // EndConnectionOut sits at 146, with lblEndConnIn and lblEndConnOut at 147 and
                // 148, then LubeType at 149. The label columns hold text separate from
                // EndConnectionIn at 64 and EndConnectionOut, so each of the four must be filled
                // on its own.
                this.columnEndConnectionOut = new global::System.Data.DataColumn("EndConnectionOut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndConnectionOut);
                this.columnlblEndConnIn = new global::System.Data.DataColumn("lblEndConnIn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblEndConnIn);
                this.columnlblEndConnOut = new global::System.Data.DataColumn("lblEndConnOut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblEndConnOut);
                this.columnLubeType = new global::System.Data.DataColumn("LubeType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLubeType);
                // The unit columns FlowUnit to PressUnit occupy ordinals 150 to 154, apart from
                // the values they sit beside. MaxInletPress and InletPressUnit are independent
                // strings, so the table does not catch a change to a value without a matching
                // change to its unit column, or the reverse.
                this.columnFlowUnit = new global::System.Data.DataColumn("FlowUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowUnit);
                this.columnInletPressUnit = new global::System.Data.DataColumn("InletPressUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPressUnit);
                this.columnOutletPressUnit = new global::System.Data.DataColumn("OutletPressUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPressUnit);
                this.columnInletTempUnit = new global::System.Data.DataColumn("InletTempUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletTempUnit);
                this.columnPressUnit = new global::System.Data.DataColumn("PressUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressUnit);
                // DataColumn1 to DataColumn3 sit at ordinals 155 to 157 and Unit1 to Unit3 at 158
                // to 160. DataColumn4 is not with them. It is added later at ordinal 234, between
                // CustomRatedCv and CustomMaxAllowPress.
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
                // MsgFactoryNote and FactoryReviewReq sit at 161 and 162. FactoryReviewReq has no
                // bool type here, so any text is accepted, and a filter on it compares text rather
                // than a truth value.
                this.columnMsgFactoryNote = new global::System.Data.DataColumn("MsgFactoryNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMsgFactoryNote);
                this.columnFactoryReviewReq = new global::System.Data.DataColumn("FactoryReviewReq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactoryReviewReq);
                // The first run of Custom columns goes from CustomPressClass at ordinal 163 to
                // CustomStemMatl at 170. Each sits beside a base column with a similar name, for
                // example BodyBonnetMatl at 62 and CustomBodyBntMatl at 164. The schema defines no
                // relation or expression between a pair, so which of the two gets read depends
                // entirely on the code that fills and reads the row.
                this.columnCustomPressClass = new global::System.Data.DataColumn("CustomPressClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPressClass);
                this.columnCustomBodyBntMatl = new global::System.Data.DataColumn("CustomBodyBntMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomBodyBntMatl);
                this.columnCustomEndConn = new global::System.Data.DataColumn("CustomEndConn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomEndConn);
                this.columnCustomPacking = new global::System.Data.DataColumn("CustomPacking", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPacking);
                this.columnCustomPlugMatl = new global::System.Data.DataColumn("CustomPlugMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPlugMatl);
                this.columnCustomSeatRingMatl = new global::System.Data.DataColumn("CustomSeatRingMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomSeatRingMatl);
                this.columnCustomCageMatl = new global::System.Data.DataColumn("CustomCageMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomCageMatl);
                this.columnCustomStemMatl = new global::System.Data.DataColumn("CustomStemMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomStemMatl);
                // The positioner columns PosMfrModel to PosFeedback occupy ordinals 171 to 177.
                // The solenoid columns follow at 178 to 180, and VolBooster, VolTank and
                // PressController at 181 to 183.
                this.columnPosMfrModel = new global::System.Data.DataColumn("PosMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosMfrModel);
                this.columnPosInputSignal = new global::System.Data.DataColumn("PosInputSignal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosInputSignal);
                this.columnPosOnIncrSignal = new global::System.Data.DataColumn("PosOnIncrSignal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosOnIncrSignal);
                this.columnPosType = new global::System.Data.DataColumn("PosType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosType);
                this.columnPosGauge = new global::System.Data.DataColumn("PosGauge", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosGauge);
                this.columnPosChamChar = new global::System.Data.DataColumn("PosChamChar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosChamChar);
                this.columnPosFeedback = new global::System.Data.DataColumn("PosFeedback", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosFeedback);
                this.columnSolMfrModel = new global::System.Data.DataColumn("SolMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSolMfrModel);
                this.columnSolQtyType = new global::System.Data.DataColumn("SolQtyType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSolQtyType);
                this.columnSolVoltage = new global::System.Data.DataColumn("SolVoltage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSolVoltage);
                this.columnVolBooster = new global::System.Data.DataColumn("VolBooster", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolBooster);
                this.columnVolTank = new global::System.Data.DataColumn("VolTank", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolTank);
                this.columnPressController = new global::System.Data.DataColumn("PressController", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressController);
                // Mode through OrderCode occupy ordinals 184 to 190. OrderCode is a separate
                // column from ModelOrderCode at 63, and nothing copies a value between them.
                this.columnMode = new global::System.Data.DataColumn("Mode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMode);
                this.columnInputRange = new global::System.Data.DataColumn("InputRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputRange);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnOutput = new global::System.Data.DataColumn("Output", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutput);
                this.columnOptions = new global::System.Data.DataColumn("Options", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptions);
                this.columnMounting = new global::System.Data.DataColumn("Mounting", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMounting);
                this.columnOrderCode = new global::System.Data.DataColumn("OrderCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderCode);
                // BackPressUsed, ContactInfo, FlorXT, DesgTemp and CriticalPressUOM sit at
                // ordinals 191 to 195. CriticalPressUOM is distinct from PressUOM at 143, and
                // DesgTemp is distinct from DsgnPressTemp at 145.
                this.columnBackPressUsed = new global::System.Data.DataColumn("BackPressUsed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackPressUsed);
                this.columnContactInfo = new global::System.Data.DataColumn("ContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactInfo);
                this.columnFlorXT = new global::System.Data.DataColumn("FlorXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlorXT);
                this.columnDesgTemp = new global::System.Data.DataColumn("DesgTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesgTemp);
                this.columnCriticalPressUOM = new global::System.Data.DataColumn("CriticalPressUOM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCriticalPressUOM);
                // A second run of Custom columns goes from CustomVolBooster at ordinal 196 to
                // CustomLimitSwitchType at 207, beside accessory columns added earlier. As with
                // the first run, each is an independent string that holds DBNull until set.
                this.columnCustomVolBooster = new global::System.Data.DataColumn("CustomVolBooster", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomVolBooster);
                this.columnCustomVolTank = new global::System.Data.DataColumn("CustomVolTank", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomVolTank);
                this.columnCustomLockupValve = new global::System.Data.DataColumn("CustomLockupValve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomLockupValve);
                this.columnCustomPosMfrModel = new global::System.Data.DataColumn("CustomPosMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPosMfrModel);
                this.columnCustomPosInputSignal = new global::System.Data.DataColumn("CustomPosInputSignal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPosInputSignal);
                this.columnCustomAirSetMfrModel = new global::System.Data.DataColumn("CustomAirSetMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomAirSetMfrModel);
                this.columnCustomAirSetRange = new global::System.Data.DataColumn("CustomAirSetRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomAirSetRange);
                this.columnCustomSolMfrModel = new global::System.Data.DataColumn("CustomSolMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomSolMfrModel);
                this.columnCustomSolVoltage = new global::System.Data.DataColumn("CustomSolVoltage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomSolVoltage);
                this.columnCustomLimitSwitchMfrModel = new global::System.Data.DataColumn("CustomLimitSwitchMfrModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomLimitSwitchMfrModel);
                this.columnCustomLimitSwitchContactRating = new global::System.Data.DataColumn("CustomLimitSwitchContactRating", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomLimitSwitchContactRating);
                this.columnCustomLimitSwitchType = new global::System.Data.DataColumn("CustomLimitSwitchType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomLimitSwitchType);
                // ShutoffPress and ShutoffTemp at 208 and 209 are single columns, separate from
                // the block members ShuttOffInletPress at ordinal 9 and shuttOffInletTemp at 54.
                // Each of these columns stores its own value. BuildVersion follows at 210 as plain
                // text with no format rule.
                this.columnShutoffPress = new global::System.Data.DataColumn("ShutoffPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutoffPress);
                this.columnShutoffTemp = new global::System.Data.DataColumn("ShutoffTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutoffTemp);
                this.columnBuildVersion = new global::System.Data.DataColumn("BuildVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildVersion);
                // The label columns lblOutletPress through lblOrderCode occupy ordinals 211 to
                // 221. lblMode to lblOrderCode, at 215 to 221, pair with Mode to OrderCode, at 184
                // to 190, only by name. Label and value are separate columns, so filling one never
                // fills the other.
                this.columnlblOutletPress = new global::System.Data.DataColumn("lblOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutletPress);
                this.columnlblVolBooster = new global::System.Data.DataColumn("lblVolBooster", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblVolBooster);
                this.columnlblVolTank = new global::System.Data.DataColumn("lblVolTank", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblVolTank);
                this.columnlblPressControl = new global::System.Data.DataColumn("lblPressControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPressControl);
                this.columnlblMode = new global::System.Data.DataColumn("lblMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblMode);
                this.columnlblInputRange = new global::System.Data.DataColumn("lblInputRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblInputRange);
                this.columnlblAction = new global::System.Data.DataColumn("lblAction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAction);
                this.columnlblOutput = new global::System.Data.DataColumn("lblOutput", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutput);
                this.columnlblOptions = new global::System.Data.DataColumn("lblOptions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOptions);
                this.columnlblMounting = new global::System.Data.DataColumn("lblMounting", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblMounting);
                this.columnlblOrderCode = new global::System.Data.DataColumn("lblOrderCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOrderCode);
                // The environment columns EquipLocn, AmbTemp, AreaClassification and PEDCategory
                // sit at ordinals 222 to 225. They behave like every other column here: string
                // typed and DBNull until set. A range check on AmbTemp therefore needs a parse
                // first.
                this.columnEquipLocn = new global::System.Data.DataColumn("EquipLocn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquipLocn);
                this.columnAmbTemp = new global::System.Data.DataColumn("AmbTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmbTemp);
                this.columnAreaClassification = new global::System.Data.DataColumn("AreaClassification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaClassification);
                this.columnPEDCategory = new global::System.Data.DataColumn("PEDCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPEDCategory);
                // The last Custom run goes from CustomFluidName at ordinal 226 to CustomRatedCv at
                // 233, plus CustomMaxAllowPress and CustomMinReqPress at 235 and 236. Like the
                // earlier runs, these columns have no schema link to FluidName, PipeInSize,
                // AreaClassification, ActType, TrimRatedCV, ActMaxAllowPress or ActMinReqPress.
                this.columnCustomFluidName = new global::System.Data.DataColumn("CustomFluidName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomFluidName);
                this.columnCustomPipeIn = new global::System.Data.DataColumn("CustomPipeIn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPipeIn);
                this.columnCustomPipeOut = new global::System.Data.DataColumn("CustomPipeOut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPipeOut);
                this.columnCustomCageType = new global::System.Data.DataColumn("CustomCageType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomCageType);
                this.columnCustomTrimChar = new global::System.Data.DataColumn("CustomTrimChar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomTrimChar);
                this.columnCustomAreaClassification = new global::System.Data.DataColumn("CustomAreaClassification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomAreaClassification);
                this.columnCustomActType = new global::System.Data.DataColumn("CustomActType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomActType);
                this.columnCustomRatedCv = new global::System.Data.DataColumn("CustomRatedCv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomRatedCv);
                this.columnDataColumn4 = new global::System.Data.DataColumn("DataColumn4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataColumn4);
                this.columnCustomMaxAllowPress = new global::System.Data.DataColumn("CustomMaxAllowPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomMaxAllowPress);
                this.columnCustomMinReqPress = new global::System.Data.DataColumn("CustomMinReqPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomMinReqPress);
                // fluidtype, at ordinal 237, begins with a lowercase letter and is separate from
                // FluidName at 141 and CustomFluidName at 226. A case-insensitive name lookup
                // finds it only while no other column name differs from it just by case.
                this.columnfluidtype = new global::System.Data.DataColumn("fluidtype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfluidtype);
                // PrimaryLineItemDesc is added last, at ordinal 238, so the table ends with 239
                // columns. A row's ItemArray returns 239 values in the order of these Add calls,
                // and assigning a longer array throws ArgumentException. Inserting a column
                // anywhere but after this line shifts every later ordinal by one.
                this.columnPrimaryLineItemDesc = new global::System.Data.DataColumn("PrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryLineItemDesc);
            }
        }
    }
}
