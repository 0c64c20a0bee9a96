#pragma warning disable 1591

namespace SmartSelect.App_Code {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSet2")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DataSet2 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtDSHAnalysisSheetDataTable : global::System.Data.TypedTableBase<dtDSHAnalysisSheetRow> {
            
            private global::System.Data.DataColumn columnTagNo;
            
            private global::System.Data.DataColumn columnUnitNo;
            
            private global::System.Data.DataColumn columnPlant;
            
            private global::System.Data.DataColumn columnSite;
            
            private global::System.Data.DataColumn columnQuoteNo;
            
            private global::System.Data.DataColumn columnItemRev;
            
            private global::System.Data.DataColumn columnMaxSteamInFlowRate;
            
            private global::System.Data.DataColumn columnNormSteamInFlowRate;
            
            private global::System.Data.DataColumn columnMinSteamInFlowRate;
            
            private global::System.Data.DataColumn columnOtherSteamInFlowRate;
            
            private global::System.Data.DataColumn columnShutOffSteamInFlowRate;
            
            private global::System.Data.DataColumn columnMaxSteamPress;
            
            private global::System.Data.DataColumn columnNormSteamPress;
            
            private global::System.Data.DataColumn columnMinSteamPress;
            
            private global::System.Data.DataColumn columnOtherSteamPress;
            
            private global::System.Data.DataColumn columnShutOffSteamPress;
            
            private global::System.Data.DataColumn columnMaxSWPress;
            
            private global::System.Data.DataColumn columnNormSWPress;
            
            private global::System.Data.DataColumn columnMinSWPress;
            
            private global::System.Data.DataColumn columnOtherSWPress;
            
            private global::System.Data.DataColumn columnShutOffSWPress;
            
            private global::System.Data.DataColumn columnMaxSteamInletTemp;
            
            private global::System.Data.DataColumn columnNormSteamInletTemp;
            
            private global::System.Data.DataColumn columnMinSteamInletTemp;
            
            private global::System.Data.DataColumn columnOtherSteamInletTemp;
            
            private global::System.Data.DataColumn columnShutOffSteamInletTemp;
            
            private global::System.Data.DataColumn columnMaxSteamOutletTemp;
            
            private global::System.Data.DataColumn columnNormSteamOutletTemp;
            
            private global::System.Data.DataColumn columnMinSteamOutletTemp;
            
            private global::System.Data.DataColumn columnOtherSteamOutletTemp;
            
            private global::System.Data.DataColumn columnShutOffSteamOutletTemp;
            
            private global::System.Data.DataColumn columnMaxSteamInVel;
            
            private global::System.Data.DataColumn columnNormSteamInVel;
            
            private global::System.Data.DataColumn columnMinSteamInVel;
            
            private global::System.Data.DataColumn columnOtherSteamInVel;
            
            private global::System.Data.DataColumn columnShutOffSteamInVel;
            
            private global::System.Data.DataColumn columnMaxSWVel;
            
            private global::System.Data.DataColumn columnNormSWVel;
            
            private global::System.Data.DataColumn columnMinSWVel;
            
            private global::System.Data.DataColumn columnOtherSWVel;
            
            private global::System.Data.DataColumn columnShutOffSWVel;
            
            private global::System.Data.DataColumn columnMaxSteamOutVel;
            
            private global::System.Data.DataColumn columnNormSteamOutVel;
            
            private global::System.Data.DataColumn columnMinSteamOutVel;
            
            private global::System.Data.DataColumn columnOtherSteamOutVel;
            
            private global::System.Data.DataColumn columnShutOffSteamOutVel;
            
            private global::System.Data.DataColumn columnMaxRequiredCV;
            
            private global::System.Data.DataColumn columnNormRequiredCV;
            
            private global::System.Data.DataColumn columnMinRequiredCV;
            
            private global::System.Data.DataColumn columnOtherRequiredCV;
            
            private global::System.Data.DataColumn columnShutOffRequiredCV;
            
            private global::System.Data.DataColumn columnMaxFlowCondition;
            
            private global::System.Data.DataColumn columnNormFlowCondition;
            
            private global::System.Data.DataColumn columnMinFlowCondition;
            
            private global::System.Data.DataColumn columnOtherFlowCondition;
            
            private global::System.Data.DataColumn columnShutOffFlowCondition;
            
            private global::System.Data.DataColumn columnPressTempTable;
            
            private global::System.Data.DataColumn columnDesignPressTemp;
            
            private global::System.Data.DataColumn columnBarndName;
            
            private global::System.Data.DataColumn columnlblMax;
            
            private global::System.Data.DataColumn columnlblNorm;
            
            private global::System.Data.DataColumn columnlblMin;
            
            private global::System.Data.DataColumn columnlblOther;
            
            private global::System.Data.DataColumn columnlblShutoff;
            
            private global::System.Data.DataColumn columnItemRevDate;
            
            private global::System.Data.DataColumn columnCustomer;
            
            private global::System.Data.DataColumn columnCustomerRFQ;
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnEndUser;
            
            private global::System.Data.DataColumn columnApplication;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnLinePIDNo;
            
            private global::System.Data.DataColumn columnSubmittedBy;
            
            private global::System.Data.DataColumn columnCompany;
            
            private global::System.Data.DataColumn columnImageVal;
            
            private global::System.Data.DataColumn columnMsgFactoryNote;
            
            private global::System.Data.DataColumn columnFactoryReviewReq;
            
            private global::System.Data.DataColumn columnContactInfo;
            
            private global::System.Data.DataColumn columnBackPressUsed;
            
            private global::System.Data.DataColumn columnFluidName;
            
            private global::System.Data.DataColumn columnDsgnPressTemp;
            
            private global::System.Data.DataColumn columnShutoffPressTemp;
            
            private global::System.Data.DataColumn columnTempUnit;
            
            private global::System.Data.DataColumn columnPressUnit;
            
            private global::System.Data.DataColumn columnFlowUnit;
            
            private global::System.Data.DataColumn columnVelocityUnit;
            
            private global::System.Data.DataColumn columnBuildVersion;
            
            private global::System.Data.DataColumn columnlblSWPress;
            
            private global::System.Data.DataColumn columnlblSWVel;
            
            private global::System.Data.DataColumn columnlblVelocity;
            
            private global::System.Data.DataColumn columnlblOutletTemp;
            
            private global::System.Data.DataColumn columnlblSteamInVel;
            
            private global::System.Data.DataColumn columnlblSteamVelWithLiner;
            
            private global::System.Data.DataColumn columnlblSteamOutVel;
            
            private global::System.Data.DataColumn columnlblFlowCond;
            
            private global::System.Data.DataColumn columnlblShutoffPressTemp;
            
            private global::System.Data.DataColumn columnlblDsgnPressTemp;
            
            private global::System.Data.DataColumn columnlblSubmittalBy;
            
            private global::System.Data.DataColumn columnlblCompany;
            
            private global::System.Data.DataColumn columnlblContactInfo;
            
            private global::System.Data.DataColumn columnlblReportName;
            
            private global::System.Data.DataColumn columnlblPlant;
            
            private global::System.Data.DataColumn columnlblUnitNo;
            
            private global::System.Data.DataColumn columnlblLinePIDNo;
            
            private global::System.Data.DataColumn columnlblSite;
            
            private global::System.Data.DataColumn columnlblApplication;
            
            private global::System.Data.DataColumn columnlblQty;
            
            private global::System.Data.DataColumn columnlblTagNo;
            
            private global::System.Data.DataColumn columnlblQuoteNoRev;
            
            private global::System.Data.DataColumn columnlblItemDesc;
            
            private global::System.Data.DataColumn columnlblItemRevDate;
            
            private global::System.Data.DataColumn columnlblCustomer;
            
            private global::System.Data.DataColumn columnlblCustRfqRev;
            
            private global::System.Data.DataColumn columnlblProjName;
            
            private global::System.Data.DataColumn columnlblEndUser;
            
            private global::System.Data.DataColumn columnlblFluid;
            
            private global::System.Data.DataColumn columnlblUnits;
            
            private global::System.Data.DataColumn columnlblSteamPress;
            
            private global::System.Data.DataColumn columnlblInletTemp;
            
            private global::System.Data.DataColumn columnlblRequiredCv;
            
            private global::System.Data.DataColumn columnlblTravel;
            
            private global::System.Data.DataColumn columnlblAllowSPL;
            
            private global::System.Data.DataColumn columnlblLineID;
            
            private global::System.Data.DataColumn columnFlowRate;
            
            private global::System.Data.DataColumn columnlblPrimaryLineItemDesc;
            
            private global::System.Data.DataColumn columnPrimaryLineItemDesc;
            
            private global::System.Data.DataColumn columnPageNumber;

            private global::System.Data.DataColumn columnWatermark;
            
            private global::System.Data.DataColumn columnlblSteamInEnthalpy;
            
            private global::System.Data.DataColumn columnMaxSteamInEnthalpy;
            
            private global::System.Data.DataColumn columnNormSteamInEnthalpy;
            
            private global::System.Data.DataColumn columnMinSteamInEnthalpy;
            
            private global::System.Data.DataColumn columnOtherSteamInEnthalpy;
            
            private global::System.Data.DataColumn columnShutOffSteamInEnthalpy;
            
            private global::System.Data.DataColumn columnlblSteamOutEnthalpy;
            
            private global::System.Data.DataColumn columnMaxSteamOutEnthalpy;
            
            private global::System.Data.DataColumn columnNormSteamOutEnthalpy;
            
            private global::System.Data.DataColumn columnMinSteamOutEnthalpy;
            
            private global::System.Data.DataColumn columnOtherSteamOutEnthalpy;
            
            private global::System.Data.DataColumn columnShutOffSteamOutEnthalpy;
            
            private global::System.Data.DataColumn columnlblShutOff;
            
            private global::System.Data.DataColumn columnShutOff;
            
            private global::System.Data.DataColumn columnlblSizingProperties;
            
            private global::System.Data.DataColumn columnlblSteamPressure;
            
            private global::System.Data.DataColumn columnlblSaturatedTemp;
            
            private global::System.Data.DataColumn columnMaxSaturatedTemp;
            
            private global::System.Data.DataColumn columnNormSaturatedTemp;
            
            private global::System.Data.DataColumn columnMinSaturatedTemp;
            
            private global::System.Data.DataColumn columnOtherSaturatedTemp;
            
            private global::System.Data.DataColumn columnShutOffSaturatedTemp;
            
            private global::System.Data.DataColumn columnlblInletSpecVolume;
            
            private global::System.Data.DataColumn columnSteamInletSpecVolumeUOM;
            
            private global::System.Data.DataColumn columnMaxSteamInletSpecVolume;
            
            private global::System.Data.DataColumn columnNormSteamInletSpecVolume;
            
            private global::System.Data.DataColumn columnMinSteamInletSpecVolume;
            
            private global::System.Data.DataColumn columnOtherSteamInletSpecVolume;
            
            private global::System.Data.DataColumn columnShutOffSteamInletSpecVolume;
            
            private global::System.Data.DataColumn columnlblOutletFlowRate;
            
            private global::System.Data.DataColumn columnMaxSteamOutletFlowRate;
            
            private global::System.Data.DataColumn columnNormSteamOutletFlowRate;
            
            private global::System.Data.DataColumn columnMinSteamOutletFlowRate;
            
            private global::System.Data.DataColumn columnOtherSteamOutletFlowRate;
            
            private global::System.Data.DataColumn columnShutOffSteamOutletFlowRate;
            
            private global::System.Data.DataColumn columnlblOutletSpecVol;
            
            private global::System.Data.DataColumn columnMaxSteamOutletSpecVolume;
            
            private global::System.Data.DataColumn columnNormSteamOutletSpecVolume;
            
            private global::System.Data.DataColumn columnMinSteamOutletSpecVolume;
            
            private global::System.Data.DataColumn columnOtherSteamOutletSpecVolume;
            
            private global::System.Data.DataColumn columnShutOffSteamOutletSpecVolume;
            
            private global::System.Data.DataColumn columnlblSprayWater;
            
            private global::System.Data.DataColumn columnlblSWFlowRate;
            
            private global::System.Data.DataColumn columnMaxSprayWaterFlowRate;
            
            private global::System.Data.DataColumn columnNormSprayWaterFlowRate;
            
            private global::System.Data.DataColumn columnMinSprayWaterFlowRate;
            
            private global::System.Data.DataColumn columnOtherSprayWaterFlowRate;
            
            private global::System.Data.DataColumn columnShutOffSprayWaterFlowRate;
            
            private global::System.Data.DataColumn columnlblSWPressure;
            
            private global::System.Data.DataColumn columnlblSWTemp;
            
            private global::System.Data.DataColumn columnMaxSWTemp;
            
            private global::System.Data.DataColumn columnNormSWTemp;
            
            private global::System.Data.DataColumn columnMinSWTemp;
            
            private global::System.Data.DataColumn columnOtherSWTemp;
            
            private global::System.Data.DataColumn columnShutOffSWTemp;
            
            private global::System.Data.DataColumn columnlblSWEnthalpy;
            
            private global::System.Data.DataColumn columnEnthalpyUnit;
            
            private global::System.Data.DataColumn columnMaxSWEnthalpy;
            
            private global::System.Data.DataColumn columnNormSWEnthalpy;
            
            private global::System.Data.DataColumn columnMinSWEnthalpy;
            
            private global::System.Data.DataColumn columnOtherSWEnthalpy;
            
            private global::System.Data.DataColumn columnShutOffSWEnthalpy;
            
            private global::System.Data.DataColumn columnlblSpecificGravity;
            
            private global::System.Data.DataColumn columnSpecificGravityUOM;
            
            private global::System.Data.DataColumn columnMaxSpecificGravity;
            
            private global::System.Data.DataColumn columnNormSpecificGravity;
            
            private global::System.Data.DataColumn columnMinSpecificGravity;
            
            private global::System.Data.DataColumn columnOtherSpecificGravity;
            
            private global::System.Data.DataColumn columnShutOffSpecificGravity;
            
            private global::System.Data.DataColumn columnMaxVelocity;
            
            private global::System.Data.DataColumn columnNormVelocity;
            
            private global::System.Data.DataColumn columnMinVelocity;
            
            private global::System.Data.DataColumn columnOtherVelocity;
            
            private global::System.Data.DataColumn columnShutOffVelocity;
            
            private global::System.Data.DataColumn columnMaxSteamVelWithLiner;
            
            private global::System.Data.DataColumn columnNormSteamVelWithLiner;
            
            private global::System.Data.DataColumn columnMinSteamVelWithLiner;
            
            private global::System.Data.DataColumn columnOtherSteamVelWithLiner;
            
            private global::System.Data.DataColumn columnShutOffSteamVelWithLiner;
            
            private global::System.Data.DataColumn columnlblFlowCondition;
            
            private global::System.Data.DataColumn columnlblMinDegofSuperheat;
            
            private global::System.Data.DataColumn columnMinDegofSuperheat;
            
            private global::System.Data.DataColumn columnlblMinRequiredStraightLength;
            
            private global::System.Data.DataColumn columnlblMinReqTempSensorsDist;
            
            private global::System.Data.DataColumn columnlblContingency;
            
            private global::System.Data.DataColumn columnlblTurnDownRatio;
            
            private global::System.Data.DataColumn columnlblSWQtyReq;
            
            private global::System.Data.DataColumn columnMinRequiredStraightLength;
            
            private global::System.Data.DataColumn columnMinReqTempSensorsDist;
            
            private global::System.Data.DataColumn columnContingency;
            
            private global::System.Data.DataColumn columnTurnDownRatio;
            
            private global::System.Data.DataColumn columnlblH1;
            
            private global::System.Data.DataColumn columnlblH2;
            
            private global::System.Data.DataColumn columnlblHw;
            
            private global::System.Data.DataColumn columnlblQs;
            
            private global::System.Data.DataColumn columnlblCalc1;
            
            private global::System.Data.DataColumn columnlblCalc2;
            
            private global::System.Data.DataColumn columnlblCalc3;
            
            private global::System.Data.DataColumn columnlblCalcQw;
            
            private global::System.Data.DataColumn columnlblUnitVelInOut;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnTagNo = base.Columns["TagNo"];
                this.columnUnitNo = base.Columns["UnitNo"];
                this.columnPlant = base.Columns["Plant"];
                this.columnSite = base.Columns["Site"];
                this.columnQuoteNo = base.Columns["QuoteNo"];
                this.columnItemRev = base.Columns["ItemRev"];
                this.columnMaxSteamInFlowRate = base.Columns["MaxSteamInFlowRate"];
                this.columnNormSteamInFlowRate = base.Columns["NormSteamInFlowRate"];
                this.columnMinSteamInFlowRate = base.Columns["MinSteamInFlowRate"];
                this.columnOtherSteamInFlowRate = base.Columns["OtherSteamInFlowRate"];
                this.columnShutOffSteamInFlowRate = base.Columns["ShutOffSteamInFlowRate"];
                this.columnMaxSteamPress = base.Columns["MaxSteamPress"];
                this.columnNormSteamPress = base.Columns["NormSteamPress"];
                this.columnMinSteamPress = base.Columns["MinSteamPress"];
                this.columnOtherSteamPress = base.Columns["OtherSteamPress"];
                this.columnShutOffSteamPress = base.Columns["ShutOffSteamPress"];
                this.columnMaxSWPress = base.Columns["MaxSWPress"];
                this.columnNormSWPress = base.Columns["NormSWPress"];
                this.columnMinSWPress = base.Columns["MinSWPress"];
                this.columnOtherSWPress = base.Columns["OtherSWPress"];
                this.columnShutOffSWPress = base.Columns["ShutOffSWPress"];
                this.columnMaxSteamInletTemp = base.Columns["MaxSteamInletTemp"];
                this.columnNormSteamInletTemp = base.Columns["NormSteamInletTemp"];
                this.columnMinSteamInletTemp = base.Columns["MinSteamInletTemp"];
                this.columnOtherSteamInletTemp = base.Columns["OtherSteamInletTemp"];
                this.columnShutOffSteamInletTemp = base.Columns["ShutOffSteamInletTemp"];
                this.columnMaxSteamOutletTemp = base.Columns["MaxSteamOutletTemp"];
                this.columnNormSteamOutletTemp = base.Columns["NormSteamOutletTemp"];
                this.columnMinSteamOutletTemp = base.Columns["MinSteamOutletTemp"];
                this.columnOtherSteamOutletTemp = base.Columns["OtherSteamOutletTemp"];
                this.columnShutOffSteamOutletTemp = base.Columns["ShutOffSteamOutletTemp"];
                this.columnMaxSteamInVel = base.Columns["MaxSteamInVel"];
                this.columnNormSteamInVel = base.Columns["NormSteamInVel"];
                this.columnMinSteamInVel = base.Columns["MinSteamInVel"];
                this.columnOtherSteamInVel = base.Columns["OtherSteamInVel"];
                this.columnShutOffSteamInVel = base.Columns["ShutOffSteamInVel"];
                this.columnMaxSWVel = base.Columns["MaxSWVel"];
                this.columnNormSWVel = base.Columns["NormSWVel"];
                this.columnMinSWVel = base.Columns["MinSWVel"];
                this.columnOtherSWVel = base.Columns["OtherSWVel"];
                this.columnShutOffSWVel = base.Columns["ShutOffSWVel"];
                this.columnMaxSteamOutVel = base.Columns["MaxSteamOutVel"];
                this.columnNormSteamOutVel = base.Columns["NormSteamOutVel"];
                this.columnMinSteamOutVel = base.Columns["MinSteamOutVel"];
                this.columnOtherSteamOutVel = base.Columns["OtherSteamOutVel"];
                this.columnShutOffSteamOutVel = base.Columns["ShutOffSteamOutVel"];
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
                this.columnMsgFactoryNote = base.Columns["MsgFactoryNote"];
                this.columnFactoryReviewReq = base.Columns["FactoryReviewReq"];
                this.columnContactInfo = base.Columns["ContactInfo"];
                this.columnBackPressUsed = base.Columns["BackPressUsed"];
                this.columnFluidName = base.Columns["FluidName"];
                this.columnDsgnPressTemp = base.Columns["DsgnPressTemp"];
                this.columnShutoffPressTemp = base.Columns["ShutoffPressTemp"];
                this.columnTempUnit = base.Columns["TempUnit"];
                this.columnPressUnit = base.Columns["PressUnit"];
                this.columnFlowUnit = base.Columns["FlowUnit"];
                this.columnVelocityUnit = base.Columns["VelocityUnit"];
                this.columnBuildVersion = base.Columns["BuildVersion"];
                this.columnlblSWPress = base.Columns["lblSWPress"];
                this.columnlblSWVel = base.Columns["lblSWVel"];
                this.columnlblVelocity = base.Columns["lblVelocity"];
                this.columnlblOutletTemp = base.Columns["lblOutletTemp"];
                this.columnlblSteamInVel = base.Columns["lblSteamInVel"];
                this.columnlblSteamVelWithLiner = base.Columns["lblSteamVelWithLiner"];
                this.columnlblSteamOutVel = base.Columns["lblSteamOutVel"];
                this.columnlblFlowCond = base.Columns["lblFlowCond"];
                this.columnlblShutoffPressTemp = base.Columns["lblShutoffPressTemp"];
                this.columnlblDsgnPressTemp = base.Columns["lblDsgnPressTemp"];
                this.columnlblSubmittalBy = base.Columns["lblSubmittalBy"];
                this.columnlblCompany = base.Columns["lblCompany"];
                this.columnlblContactInfo = base.Columns["lblContactInfo"];
                this.columnlblReportName = base.Columns["lblReportName"];
                this.columnlblPlant = base.Columns["lblPlant"];
                this.columnlblUnitNo = base.Columns["lblUnitNo"];
                this.columnlblLinePIDNo = base.Columns["lblLinePIDNo"];
                this.columnlblSite = base.Columns["lblSite"];
                this.columnlblApplication = base.Columns["lblApplication"];
                this.columnlblQty = base.Columns["lblQty"];
                this.columnlblTagNo = base.Columns["lblTagNo"];
                this.columnlblQuoteNoRev = base.Columns["lblQuoteNoRev"];
                this.columnlblItemDesc = base.Columns["lblItemDesc"];
                this.columnlblItemRevDate = base.Columns["lblItemRevDate"];
                this.columnlblCustomer = base.Columns["lblCustomer"];
                this.columnlblCustRfqRev = base.Columns["lblCustRfqRev"];
                this.columnlblProjName = base.Columns["lblProjName"];
                this.columnlblEndUser = base.Columns["lblEndUser"];
                this.columnlblFluid = base.Columns["lblFluid"];
                this.columnlblUnits = base.Columns["lblUnits"];
                this.columnlblSteamPress = base.Columns["lblSteamPress"];
                this.columnlblInletTemp = base.Columns["lblInletTemp"];
                this.columnlblRequiredCv = base.Columns["lblRequiredCv"];
                this.columnlblTravel = base.Columns["lblTravel"];
                this.columnlblAllowSPL = base.Columns["lblAllowSPL"];
                this.columnlblLineID = base.Columns["lblLineID"];
                this.columnFlowRate = base.Columns["FlowRate"];
                this.columnlblPrimaryLineItemDesc = base.Columns["lblPrimaryLineItemDesc"];
                this.columnPrimaryLineItemDesc = base.Columns["PrimaryLineItemDesc"];
                this.columnPageNumber = base.Columns["PageNumber"];
                this.columnWatermark = base.Columns["Watermark"];
                this.columnlblSteamInEnthalpy = base.Columns["lblSteamInEnthalpy"];
                this.columnMaxSteamInEnthalpy = base.Columns["MaxSteamInEnthalpy"];
                this.columnNormSteamInEnthalpy = base.Columns["NormSteamInEnthalpy"];
                this.columnMinSteamInEnthalpy = base.Columns["MinSteamInEnthalpy"];
                this.columnOtherSteamInEnthalpy = base.Columns["OtherSteamInEnthalpy"];
                this.columnShutOffSteamInEnthalpy = base.Columns["ShutOffSteamInEnthalpy"];
                this.columnlblSteamOutEnthalpy = base.Columns["lblSteamOutEnthalpy"];
                this.columnMaxSteamOutEnthalpy = base.Columns["MaxSteamOutEnthalpy"];
                this.columnNormSteamOutEnthalpy = base.Columns["NormSteamOutEnthalpy"];
                this.columnMinSteamOutEnthalpy = base.Columns["MinSteamOutEnthalpy"];
                this.columnOtherSteamOutEnthalpy = base.Columns["OtherSteamOutEnthalpy"];
                this.columnShutOffSteamOutEnthalpy = base.Columns["ShutOffSteamOutEnthalpy"];
                this.columnlblShutOff = base.Columns["lblShutOff"];
                this.columnShutOff = base.Columns["ShutOff"];
                this.columnlblSizingProperties = base.Columns["lblSizingProperties"];
                this.columnlblSteamPressure = base.Columns["lblSteamPressure"];
                this.columnlblSaturatedTemp = base.Columns["lblSaturatedTemp"];
                this.columnMaxSaturatedTemp = base.Columns["MaxSaturatedTemp"];
                this.columnNormSaturatedTemp = base.Columns["NormSaturatedTemp"];
                this.columnMinSaturatedTemp = base.Columns["MinSaturatedTemp"];
                this.columnOtherSaturatedTemp = base.Columns["OtherSaturatedTemp"];
                this.columnShutOffSaturatedTemp = base.Columns["ShutOffSaturatedTemp"];
                this.columnlblInletSpecVolume = base.Columns["lblInletSpecVolume"];
                this.columnSteamInletSpecVolumeUOM = base.Columns["SteamInletSpecVolumeUOM"];
                this.columnMaxSteamInletSpecVolume = base.Columns["MaxSteamInletSpecVolume"];
                this.columnNormSteamInletSpecVolume = base.Columns["NormSteamInletSpecVolume"];
                this.columnMinSteamInletSpecVolume = base.Columns["MinSteamInletSpecVolume"];
                this.columnOtherSteamInletSpecVolume = base.Columns["OtherSteamInletSpecVolume"];
                this.columnShutOffSteamInletSpecVolume = base.Columns["ShutOffSteamInletSpecVolume"];
                this.columnlblOutletFlowRate = base.Columns["lblOutletFlowRate"];
                this.columnMaxSteamOutletFlowRate = base.Columns["MaxSteamOutletFlowRate"];
                this.columnNormSteamOutletFlowRate = base.Columns["NormSteamOutletFlowRate"];
                this.columnMinSteamOutletFlowRate = base.Columns["MinSteamOutletFlowRate"];
                this.columnOtherSteamOutletFlowRate = base.Columns["OtherSteamOutletFlowRate"];
                this.columnShutOffSteamOutletFlowRate = base.Columns["ShutOffSteamOutletFlowRate"];
                this.columnlblOutletSpecVol = base.Columns["lblOutletSpecVol"];
                this.columnMaxSteamOutletSpecVolume = base.Columns["MaxSteamOutletSpecVolume"];
                this.columnNormSteamOutletSpecVolume = base.Columns["NormSteamOutletSpecVolume"];
                this.columnMinSteamOutletSpecVolume = base.Columns["MinSteamOutletSpecVolume"];
                this.columnOtherSteamOutletSpecVolume = base.Columns["OtherSteamOutletSpecVolume"];
                this.columnShutOffSteamOutletSpecVolume = base.Columns["ShutOffSteamOutletSpecVolume"];
                this.columnlblSprayWater = base.Columns["lblSprayWater"];
                this.columnlblSWFlowRate = base.Columns["lblSWFlowRate"];
                this.columnMaxSprayWaterFlowRate = base.Columns["MaxSprayWaterFlowRate"];
                this.columnNormSprayWaterFlowRate = base.Columns["NormSprayWaterFlowRate"];
                this.columnMinSprayWaterFlowRate = base.Columns["MinSprayWaterFlowRate"];
                this.columnOtherSprayWaterFlowRate = base.Columns["OtherSprayWaterFlowRate"];
                this.columnShutOffSprayWaterFlowRate = base.Columns["ShutOffSprayWaterFlowRate"];
                this.columnlblSWPressure = base.Columns["lblSWPressure"];
                this.columnlblSWTemp = base.Columns["lblSWTemp"];
                this.columnMaxSWTemp = base.Columns["MaxSWTemp"];
                this.columnNormSWTemp = base.Columns["NormSWTemp"];
                this.columnMinSWTemp = base.Columns["MinSWTemp"];
                this.columnOtherSWTemp = base.Columns["OtherSWTemp"];
                this.columnShutOffSWTemp = base.Columns["ShutOffSWTemp"];
                this.columnlblSWEnthalpy = base.Columns["lblSWEnthalpy"];
                this.columnEnthalpyUnit = base.Columns["EnthalpyUnit"];
                this.columnMaxSWEnthalpy = base.Columns["MaxSWEnthalpy"];
                this.columnNormSWEnthalpy = base.Columns["NormSWEnthalpy"];
                this.columnMinSWEnthalpy = base.Columns["MinSWEnthalpy"];
                this.columnOtherSWEnthalpy = base.Columns["OtherSWEnthalpy"];
                this.columnShutOffSWEnthalpy = base.Columns["ShutOffSWEnthalpy"];
                this.columnlblSpecificGravity = base.Columns["lblSpecificGravity"];
                this.columnSpecificGravityUOM = base.Columns["SpecificGravityUOM"];
                this.columnMaxSpecificGravity = base.Columns["MaxSpecificGravity"];
                this.columnNormSpecificGravity = base.Columns["NormSpecificGravity"];
                this.columnMinSpecificGravity = base.Columns["MinSpecificGravity"];
                this.columnOtherSpecificGravity = base.Columns["OtherSpecificGravity"];
                this.columnShutOffSpecificGravity = base.Columns["ShutOffSpecificGravity"];
                this.columnMaxVelocity = base.Columns["MaxVelocity"];
                this.columnNormVelocity = base.Columns["NormVelocity"];
                this.columnMinVelocity = base.Columns["MinVelocity"];
                this.columnOtherVelocity = base.Columns["OtherVelocity"];
                this.columnShutOffVelocity = base.Columns["ShutOffVelocity"];
                this.columnMaxSteamVelWithLiner = base.Columns["MaxSteamVelWithLiner"];
                this.columnNormSteamVelWithLiner = base.Columns["NormSteamVelWithLiner"];
                this.columnMinSteamVelWithLiner = base.Columns["MinSteamVelWithLiner"];
                this.columnOtherSteamVelWithLiner = base.Columns["OtherSteamVelWithLiner"];
                this.columnShutOffSteamVelWithLiner = base.Columns["ShutOffSteamVelWithLiner"];
                this.columnlblFlowCondition = base.Columns["lblFlowCondition"];
                this.columnlblMinDegofSuperheat = base.Columns["lblMinDegofSuperheat"];
                this.columnMinDegofSuperheat = base.Columns["MinDegofSuperheat"];
                this.columnlblMinRequiredStraightLength = base.Columns["lblMinRequiredStraightLength"];
                this.columnlblMinReqTempSensorsDist = base.Columns["lblMinReqTempSensorsDist"];
                this.columnlblContingency = base.Columns["lblContingency"];
                this.columnlblTurnDownRatio = base.Columns["lblTurnDownRatio"];
                this.columnlblSWQtyReq = base.Columns["lblSWQtyReq"];
                this.columnMinRequiredStraightLength = base.Columns["MinRequiredStraightLength"];
                this.columnMinReqTempSensorsDist = base.Columns["MinReqTempSensorsDist"];
                this.columnContingency = base.Columns["Contingency"];
                this.columnTurnDownRatio = base.Columns["TurnDownRatio"];
                this.columnlblH1 = base.Columns["lblH1"];
                this.columnlblH2 = base.Columns["lblH2"];
                this.columnlblHw = base.Columns["lblHw"];
                this.columnlblQs = base.Columns["lblQs"];
                this.columnlblCalc1 = base.Columns["lblCalc1"];
                this.columnlblCalc2 = base.Columns["lblCalc2"];
                this.columnlblCalc3 = base.Columns["lblCalc3"];
                this.columnlblCalcQw = base.Columns["lblCalcQw"];
                this.columnlblUnitVelInOut = base.Columns["lblUnitVelInOut"];
            }
        }
    }
}

#pragma warning restore 1591
