namespace SmartSelect.App_Code {


    public partial class AnalysisSheet : global::System.Data.DataSet {
        public partial class dtAnalysisSheetDataTable : global::System.Data.TypedTableBase<dtAnalysisSheetRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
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
                this.columnMaxFlowRate = new global::System.Data.DataColumn("MaxFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxFlowRate);
                this.columnNormFlowRate = new global::System.Data.DataColumn("NormFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormFlowRate);
                this.columnMinFlowRate = new global::System.Data.DataColumn("MinFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinFlowRate);
                this.columnOtherFlowRate = new global::System.Data.DataColumn("OtherFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherFlowRate);
                this.columnShutOffFlowRate = new global::System.Data.DataColumn("ShutOffFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutOffFlowRate);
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
                this.columnPipeInSize = new global::System.Data.DataColumn("PipeInSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeInSize);
                this.columnPipeOutSize = new global::System.Data.DataColumn("PipeOutSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeOutSize);
                this.columnPipeInsulation = new global::System.Data.DataColumn("PipeInsulation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeInsulation);
                this.columnPressTempTable = new global::System.Data.DataColumn("PressTempTable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressTempTable);
                this.columnDesignPressTemp = new global::System.Data.DataColumn("DesignPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignPressTemp);
                this.columnBarndName = new global::System.Data.DataColumn("BarndName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarndName);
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
                this.columnImageVal = new global::System.Data.DataColumn("ImageVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageVal);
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
                this.columnMsgFactoryNote = new global::System.Data.DataColumn("MsgFactoryNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMsgFactoryNote);
                this.columnFactoryReviewReq = new global::System.Data.DataColumn("FactoryReviewReq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactoryReviewReq);
                this.columnContactInfo = new global::System.Data.DataColumn("ContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactInfo);
                this.columnBackPressUsed = new global::System.Data.DataColumn("BackPressUsed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackPressUsed);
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
                this.columnFluidName = new global::System.Data.DataColumn("FluidName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFluidName);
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
                this.columnDsgnPressTemp = new global::System.Data.DataColumn("DsgnPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDsgnPressTemp);
                this.columnShutoffPressTemp = new global::System.Data.DataColumn("ShutoffPressTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShutoffPressTemp);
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
                this.columnlblActualCavitationIndex = new global::System.Data.DataColumn("lblActualCavitationIndex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblActualCavitationIndex);
                this.columnlblActualVelocity = new global::System.Data.DataColumn("lblActualVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblActualVelocity);
                this.columnlblAdvisories = new global::System.Data.DataColumn("lblAdvisories", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAdvisories);
                this.columnAdvisory = new global::System.Data.DataColumn("Advisory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvisory);
                this.columnVelocityUnit = new global::System.Data.DataColumn("VelocityUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVelocityUnit);
                this.columnBuildVersion = new global::System.Data.DataColumn("BuildVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildVersion);
                this.columnlblOutletPress = new global::System.Data.DataColumn("lblOutletPress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutletPress);
                this.columnInVelUnit = new global::System.Data.DataColumn("InVelUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInVelUnit);
                this.columnOutVelUnit = new global::System.Data.DataColumn("OutVelUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutVelUnit);
                this.columnBodyVelUnit = new global::System.Data.DataColumn("BodyVelUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBodyVelUnit);
                this.columnlblVelocity = new global::System.Data.DataColumn("lblVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblVelocity);
                this.columnlblOutletTemp = new global::System.Data.DataColumn("lblOutletTemp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutletTemp);
                this.columnlblFlowRate = new global::System.Data.DataColumn("lblFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblFlowRate);
                this.columnPrimaryLineItemDesc = new global::System.Data.DataColumn("PrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryLineItemDesc);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public dtAnalysisSheetRow NewdtAnalysisSheetRow() {
                return ((dtAnalysisSheetRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtAnalysisSheetRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(dtAnalysisSheetRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtAnalysisSheetRowChanged != null)) {
                    this.dtAnalysisSheetRowChanged(this, new dtAnalysisSheetRowChangeEvent(((dtAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtAnalysisSheetRowChanging != null)) {
                    this.dtAnalysisSheetRowChanging(this, new dtAnalysisSheetRowChangeEvent(((dtAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtAnalysisSheetRowDeleted != null)) {
                    this.dtAnalysisSheetRowDeleted(this, new dtAnalysisSheetRowChangeEvent(((dtAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

        }
    }
}
