namespace SmartSelect.App_Code {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AnalysisSheet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AnalysisSheet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtAnalysisSheetDataTable : global::System.Data.TypedTableBase<dtAnalysisSheetRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FlowUnitColumn {
                get {
                    return this.columnFlowUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OutletTempUnitColumn {
                get {
                    return this.columnOutletTempUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lblActualCavitationIndexColumn {
                get {
                    return this.columnlblActualCavitationIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lblActualVelocityColumn {
                get {
                    return this.columnlblActualVelocity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lblAdvisoriesColumn {
                get {
                    return this.columnlblAdvisories;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AdvisoryColumn {
                get {
                    return this.columnAdvisory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn VelocityUnitColumn {
                get {
                    return this.columnVelocityUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BuildVersionColumn {
                get {
                    return this.columnBuildVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lblOutletPressColumn {
                get {
                    return this.columnlblOutletPress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn InVelUnitColumn {
                get {
                    return this.columnInVelUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OutVelUnitColumn {
                get {
                    return this.columnOutVelUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BodyVelUnitColumn {
                get {
                    return this.columnBodyVelUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lblVelocityColumn {
                get {
                    return this.columnlblVelocity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lblOutletTempColumn {
                get {
                    return this.columnlblOutletTemp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn lblFlowRateColumn {
                get {
                    return this.columnlblFlowRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PrimaryLineItemDescColumn {
                get {
                    return this.columnPrimaryLineItemDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public dtAnalysisSheetRow this[int index] {
                get {
                    return ((dtAnalysisSheetRow)(this.Rows[index]));
                }
            }

			   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowDeleted;

			   [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AdddtAnalysisSheetRow(dtAnalysisSheetRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public dtAnalysisSheetRow AdddtAnalysisSheetRow(string TagNo, string UnitNo, string Plant, string Site, string QuoteNo, string ItemRev, string MaxFlowRate, string NormFlowRate, string MinFlowRate, string OtherFlowRate, string ShutOffFlowRate, string MaxInletPress, string NormInletPress, string MinInletPress, string OtherInletPress, string ShutOffInletPress, string MaxOutletPress, string NormOutletPress, string MinOutletPress, string OtherOutletPress, string ShutOffOutletPress, string MaxInletTemp, string NormInletTemp, string MinInletTemp, string OtherInletTemp, string ShutOffInletTemp, string MaxTravel, string NormTravel, string MinTravel, string OtherTravel, string ShutOffTravel, string MaxOutletTemp, string NormOutletTemp, string MinOutletTemp, string OtherOutletTemp, string ShutOffOutletTemp, string MaxInVel, string NormInVel, string MinInVel, string OtherInVel, string ShutOffInVel, string MaxBodyVel, string NormBodyVel, string MinBodyVel, string OtherBodyVel, string ShutOffBodyVel, string MaxOutVel, string NormOutVel, string MinOutVel, string OtherOutVel, string ShutOffOutVel, string MaxRequiredCV, string NormRequiredCV, string MinRequiredCV, string OtherRequiredCV, string ShutOffRequiredCV, string MaxFlowCondition, string NormFlowCondition, string MinFlowCondition, string OtherFlowCondition, string ShutOffFlowCondition, string MaxCalcVelocity, string NormCalcVelocity, string MinCalcVelocity, string OtherCalcVelocity, string ShutOffCalcVelocity, string MaxNoise, string NormNoise, string MinNoise, string OtherNoise, string ShutOffNoise, string MaxSPL, string NormSPL, string MinSPL, string OtherSPL, string ShutOffSPL, string PipeInSize, string PipeOutSize, string PipeInsulation, string PressTempTable, string DesignPressTemp, string BarndName, string lblMax, string lblNorm, string lblMin, string lblOther, string lblShutoff, string ItemRevDate, string Customer, string CustomerRFQ, string ProjName, string EndUser, string Application, string Quantity, string LinePIDNo, string SubmittedBy, string Company, string ImageVal, string DataColumn1, string DataColumn2, string DataColumn3, string Unit1, string Unit2, string Unit3, string MsgFactoryNote, string FactoryReviewReq, string ContactInfo, string BackPressUsed, string MaxDataColumn1, string NormDataColumn1, string MinDataColumn1, string OtherDataColumn1, string ShutOffDataColumn1, string MaxDataColumn2, string NormDataColumn2, string MinDataColumn2, string OtherDataColumn2, string ShutOffDataColumn2, string MaxDataColumn3, string NormDataColumn3, string MinDataColumn3, string OtherDataColumn3, string ShutOffDataColumn3, string FluidName, string MaxActualCavitationNo, string NormActualCavitationNo, string MinActualCavitationNo, string OtherActualCavitationNo, string ShutOffActualCavitationNo, string DsgnPressTemp, string ShutoffPressTemp, string InletTempUnit, string OutletPressUnit, string InletPressUnit, string FlowUnit, string OutletTempUnit, string lblActualCavitationIndex, string lblActualVelocity, string lblAdvisories, string Advisory, string VelocityUnit, string BuildVersion, string lblOutletPress, string InVelUnit, string OutVelUnit, string BodyVelUnit, string lblVelocity, string lblOutletTemp, string lblFlowRate, string PrimaryLineItemDesc) {
                dtAnalysisSheetRow rowdtAnalysisSheetRow = ((dtAnalysisSheetRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagNo,
                        UnitNo,
                        Plant,
                        Site,
                        QuoteNo,
                        ItemRev,
                        MaxFlowRate,
                        NormFlowRate,
                        MinFlowRate,
                        OtherFlowRate,
                        ShutOffFlowRate,
                        MaxInletPress,
                        NormInletPress,
                        MinInletPress,
                        OtherInletPress,
                        ShutOffInletPress,
                        MaxOutletPress,
                        NormOutletPress,
                        MinOutletPress,
                        OtherOutletPress,
                        ShutOffOutletPress,
                        MaxInletTemp,
                        NormInletTemp,
                        MinInletTemp,
                        OtherInletTemp,
                        ShutOffInletTemp,
                        MaxTravel,
                        NormTravel,
                        MinTravel,
                        OtherTravel,
                        ShutOffTravel,
                        MaxOutletTemp,
                        NormOutletTemp,
                        MinOutletTemp,
                        OtherOutletTemp,
                        ShutOffOutletTemp,
                        MaxInVel,
                        NormInVel,
                        MinInVel,
                        OtherInVel,
                        ShutOffInVel,
                        MaxBodyVel,
                        NormBodyVel,
                        MinBodyVel,
                        OtherBodyVel,
                        ShutOffBodyVel,
                        MaxOutVel,
                        NormOutVel,
                        MinOutVel,
                        OtherOutVel,
                        ShutOffOutVel,
                        MaxRequiredCV,
                        NormRequiredCV,
                        MinRequiredCV,
                        OtherRequiredCV,
                        ShutOffRequiredCV,
                        MaxFlowCondition,
                        NormFlowCondition,
                        MinFlowCondition,
                        OtherFlowCondition,
                        ShutOffFlowCondition,
                        MaxCalcVelocity,
                        NormCalcVelocity,
                        MinCalcVelocity,
                        OtherCalcVelocity,
                        ShutOffCalcVelocity,
                        MaxNoise,
                        NormNoise,
                        MinNoise,
                        OtherNoise,
                        ShutOffNoise,
                        MaxSPL,
                        NormSPL,
                        MinSPL,
                        OtherSPL,
                        ShutOffSPL,
                        PipeInSize,
                        PipeOutSize,
                        PipeInsulation,
                        PressTempTable,
                        DesignPressTemp,
                        BarndName,
                        lblMax,
                        lblNorm,
                        lblMin,
                        lblOther,
                        lblShutoff,
                        ItemRevDate,
                        Customer,
                        CustomerRFQ,
                        ProjName,
                        EndUser,
                        Application,
                        Quantity,
                        LinePIDNo,
                        SubmittedBy,
                        Company,
                        ImageVal,
                        DataColumn1,
                        DataColumn2,
                        DataColumn3,
                        Unit1,
                        Unit2,
                        Unit3,
                        MsgFactoryNote,
                        FactoryReviewReq,
                        ContactInfo,
                        BackPressUsed,
                        MaxDataColumn1,
                        NormDataColumn1,
                        MinDataColumn1,
                        OtherDataColumn1,
                        ShutOffDataColumn1,
                        MaxDataColumn2,
                        NormDataColumn2,
                        MinDataColumn2,
                        OtherDataColumn2,
                        ShutOffDataColumn2,
                        MaxDataColumn3,
                        NormDataColumn3,
                        MinDataColumn3,
                        OtherDataColumn3,
                        ShutOffDataColumn3,
                        FluidName,
                        MaxActualCavitationNo,
                        NormActualCavitationNo,
                        MinActualCavitationNo,
                        OtherActualCavitationNo,
                        ShutOffActualCavitationNo,
                        DsgnPressTemp,
                        ShutoffPressTemp,
                        InletTempUnit,
                        OutletPressUnit,
                        InletPressUnit,
                        FlowUnit,
                        OutletTempUnit,
                        lblActualCavitationIndex,
                        lblActualVelocity,
                        lblAdvisories,
                        Advisory,
                        VelocityUnit,
                        BuildVersion,
                        lblOutletPress,
                        InVelUnit,
                        OutVelUnit,
                        BodyVelUnit,
                        lblVelocity,
                        lblOutletTemp,
                        lblFlowRate,
                        PrimaryLineItemDesc};
                rowdtAnalysisSheetRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtAnalysisSheetRow);
                return rowdtAnalysisSheetRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                dtAnalysisSheetDataTable cln = ((dtAnalysisSheetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtAnalysisSheetDataTable();
            }

			   [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnTagNo = base.Columns["TagNo"];
                this.columnUnitNo = base.Columns["UnitNo"];
                this.columnPlant = base.Columns["Plant"];
                this.columnSite = base.Columns["Site"];
                this.columnQuoteNo = base.Columns["QuoteNo"];
                this.columnItemRev = base.Columns["ItemRev"];
                this.columnMaxFlowRate = base.Columns["MaxFlowRate"];
                this.columnNormFlowRate = base.Columns["NormFlowRate"];
                this.columnMinFlowRate = base.Columns["MinFlowRate"];
                this.columnOtherFlowRate = base.Columns["OtherFlowRate"];
                this.columnShutOffFlowRate = base.Columns["ShutOffFlowRate"];
                this.columnMaxInletPress = base.Columns["MaxInletPress"];
                this.columnNormInletPress = base.Columns["NormInletPress"];
                this.columnMinInletPress = base.Columns["MinInletPress"];
                this.columnOtherInletPress = base.Columns["OtherInletPress"];
                this.columnShutOffInletPress = base.Columns["ShutOffInletPress"];
                this.columnMaxOutletPress = base.Columns["MaxOutletPress"];
                this.columnNormOutletPress = base.Columns["NormOutletPress"];
                this.columnMinOutletPress = base.Columns["MinOutletPress"];
                this.columnOtherOutletPress = base.Columns["OtherOutletPress"];
                this.columnShutOffOutletPress = base.Columns["ShutOffOutletPress"];
                this.columnMaxInletTemp = base.Columns["MaxInletTemp"];
                this.columnNormInletTemp = base.Columns["NormInletTemp"];
                this.columnMinInletTemp = base.Columns["MinInletTemp"];
                this.columnOtherInletTemp = base.Columns["OtherInletTemp"];
                this.columnShutOffInletTemp = base.Columns["ShutOffInletTemp"];
                this.columnMaxTravel = base.Columns["MaxTravel"];
                this.columnNormTravel = base.Columns["NormTravel"];
                this.columnMinTravel = base.Columns["MinTravel"];
                this.columnOtherTravel = base.Columns["OtherTravel"];
                this.columnShutOffTravel = base.Columns["ShutOffTravel"];
                this.columnMaxOutletTemp = base.Columns["MaxOutletTemp"];
                this.columnNormOutletTemp = base.Columns["NormOutletTemp"];
                this.columnMinOutletTemp = base.Columns["MinOutletTemp"];
                this.columnOtherOutletTemp = base.Columns["OtherOutletTemp"];
                this.columnShutOffOutletTemp = base.Columns["ShutOffOutletTemp"];
                this.columnMaxInVel = base.Columns["MaxInVel"];
                this.columnNormInVel = base.Columns["NormInVel"];
                this.columnMinInVel = base.Columns["MinInVel"];
                this.columnOtherInVel = base.Columns["OtherInVel"];
                this.columnShutOffInVel = base.Columns["ShutOffInVel"];
                this.columnMaxBodyVel = base.Columns["MaxBodyVel"];
                this.columnNormBodyVel = base.Columns["NormBodyVel"];
                this.columnMinBodyVel = base.Columns["MinBodyVel"];
                this.columnOtherBodyVel = base.Columns["OtherBodyVel"];
                this.columnShutOffBodyVel = base.Columns["ShutOffBodyVel"];
                this.columnMaxOutVel = base.Columns["MaxOutVel"];
                this.columnNormOutVel = base.Columns["NormOutVel"];
                this.columnMinOutVel = base.Columns["MinOutVel"];
                this.columnOtherOutVel = base.Columns["OtherOutVel"];
                this.columnShutOffOutVel = base.Columns["ShutOffOutVel"];
                this.columnMaxRequiredCV = base.Columns["MaxRequiredCV"];
                this.columnNormRequiredCV = base.Columns["NormRequiredCV"];
                this.columnMinRequiredCV = base.Columns["MinRequiredCV"];
                this.columnOtherRequiredCV = base.Columns["OtherRequiredCV"];
                this.columnShutOffRequiredCV = base.Columns["ShutOffRequiredCV"];
                this.columnMaxFlowCondition = base.Columns["MaxFlowCondition"];
                this.columnNormFlowCondition = base.Columns["NormFlowCondition"];
                this.columnMinFlowCondition = base.Columns["MinFlowCondition"];
                this.columnOtherFlowCondition = base.Columns["OtherFlowCondition"];
                this.columnShutOffFlowCondition = base.Columns["ShutOffFlowCondition"];
                this.columnMaxCalcVelocity = base.Columns["MaxCalcVelocity"];
                this.columnNormCalcVelocity = base.Columns["NormCalcVelocity"];
                this.columnMinCalcVelocity = base.Columns["MinCalcVelocity"];
                this.columnOtherCalcVelocity = base.Columns["OtherCalcVelocity"];
                this.columnShutOffCalcVelocity = base.Columns["ShutOffCalcVelocity"];
                this.columnMaxNoise = base.Columns["MaxNoise"];
                this.columnNormNoise = base.Columns["NormNoise"];
                this.columnMinNoise = base.Columns["MinNoise"];
                this.columnOtherNoise = base.Columns["OtherNoise"];
                this.columnShutOffNoise = base.Columns["ShutOffNoise"];
                this.columnMaxSPL = base.Columns["MaxSPL"];
                this.columnNormSPL = base.Columns["NormSPL"];
                this.columnMinSPL = base.Columns["MinSPL"];
                this.columnOtherSPL = base.Columns["OtherSPL"];
                this.columnShutOffSPL = base.Columns["ShutOffSPL"];
                this.columnPipeInSize = base.Columns["PipeInSize"];
                this.columnPipeOutSize = base.Columns["PipeOutSize"];
                this.columnPipeInsulation = base.Columns["PipeInsulation"];
                this.columnPressTempTable = base.Columns["PressTempTable"];
                this.columnDesignPressTemp = base.Columns["DesignPressTemp"];
                this.columnBarndName = base.Columns["BarndName"];
                this.columnlblMax = base.Columns["lblMax"];
                this.columnlblNorm = base.Columns["lblNorm"];
                this.columnlblMin = base.Columns["lblMin"];
                this.columnlblOther = base.Columns["lblOther"];
                this.columnlblShutoff = base.Columns["lblShutoff"];
                this.columnItemRevDate = base.Columns["ItemRevDate"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnCustomerRFQ = base.Columns["CustomerRFQ"];
                this.columnProjName = base.Columns["ProjName"];
                this.columnEndUser = base.Columns["EndUser"];
                this.columnApplication = base.Columns["Application"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnLinePIDNo = base.Columns["LinePIDNo"];
                this.columnSubmittedBy = base.Columns["SubmittedBy"];
                this.columnCompany = base.Columns["Company"];
                this.columnImageVal = base.Columns["ImageVal"];
                this.columnDataColumn1 = base.Columns["DataColumn1"];
                this.columnDataColumn2 = base.Columns["DataColumn2"];
                this.columnDataColumn3 = base.Columns["DataColumn3"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnUnit3 = base.Columns["Unit3"];
                this.columnMsgFactoryNote = base.Columns["MsgFactoryNote"];
                this.columnFactoryReviewReq = base.Columns["FactoryReviewReq"];
                this.columnContactInfo = base.Columns["ContactInfo"];
                this.columnBackPressUsed = base.Columns["BackPressUsed"];
                this.columnMaxDataColumn1 = base.Columns["MaxDataColumn1"];
                this.columnNormDataColumn1 = base.Columns["NormDataColumn1"];
                this.columnMinDataColumn1 = base.Columns["MinDataColumn1"];
                this.columnOtherDataColumn1 = base.Columns["OtherDataColumn1"];
                this.columnShutOffDataColumn1 = base.Columns["ShutOffDataColumn1"];
                this.columnMaxDataColumn2 = base.Columns["MaxDataColumn2"];
                this.columnNormDataColumn2 = base.Columns["NormDataColumn2"];
                this.columnMinDataColumn2 = base.Columns["MinDataColumn2"];
                this.columnOtherDataColumn2 = base.Columns["OtherDataColumn2"];
                this.columnShutOffDataColumn2 = base.Columns["ShutOffDataColumn2"];
                this.columnMaxDataColumn3 = base.Columns["MaxDataColumn3"];
                this.columnNormDataColumn3 = base.Columns["NormDataColumn3"];
                this.columnMinDataColumn3 = base.Columns["MinDataColumn3"];
                this.columnOtherDataColumn3 = base.Columns["OtherDataColumn3"];
                this.columnShutOffDataColumn3 = base.Columns["ShutOffDataColumn3"];
                this.columnFluidName = base.Columns["FluidName"];
                this.columnMaxActualCavitationNo = base.Columns["MaxActualCavitationNo"];
                this.columnNormActualCavitationNo = base.Columns["NormActualCavitationNo"];
                this.columnMinActualCavitationNo = base.Columns["MinActualCavitationNo"];
                this.columnOtherActualCavitationNo = base.Columns["OtherActualCavitationNo"];
                this.columnShutOffActualCavitationNo = base.Columns["ShutOffActualCavitationNo"];
                this.columnDsgnPressTemp = base.Columns["DsgnPressTemp"];
                this.columnShutoffPressTemp = base.Columns["ShutoffPressTemp"];
                this.columnInletTempUnit = base.Columns["InletTempUnit"];
                this.columnOutletPressUnit = base.Columns["OutletPressUnit"];
                this.columnInletPressUnit = base.Columns["InletPressUnit"];
                this.columnFlowUnit = base.Columns["FlowUnit"];
                this.columnOutletTempUnit = base.Columns["OutletTempUnit"];
                this.columnlblActualCavitationIndex = base.Columns["lblActualCavitationIndex"];
                this.columnlblActualVelocity = base.Columns["lblActualVelocity"];
                this.columnlblAdvisories = base.Columns["lblAdvisories"];
                this.columnAdvisory = base.Columns["Advisory"];
                this.columnVelocityUnit = base.Columns["VelocityUnit"];
                this.columnBuildVersion = base.Columns["BuildVersion"];
                this.columnlblOutletPress = base.Columns["lblOutletPress"];
                this.columnInVelUnit = base.Columns["InVelUnit"];
                this.columnOutVelUnit = base.Columns["OutVelUnit"];
                this.columnBodyVelUnit = base.Columns["BodyVelUnit"];
                this.columnlblVelocity = base.Columns["lblVelocity"];
                this.columnlblOutletTemp = base.Columns["lblOutletTemp"];
                this.columnlblFlowRate = base.Columns["lblFlowRate"];
                this.columnPrimaryLineItemDesc = base.Columns["PrimaryLineItemDesc"];
            }
        }
    }
}
