namespace SmartSelect.App_Code {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("LeakageSavingCalculator")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class LeakageSavingCalculator : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtLeakageSavingDataTable : global::System.Data.TypedTableBase<dtLeakageSavingRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnImageVal = base.Columns["ImageVal"];
                this.columnlblReportName = base.Columns["lblReportName"];
                this.columnBuildVersion = base.Columns["BuildVersion"];
                this.columnlblPlant = base.Columns["lblPlant"];
                this.columnPlant = base.Columns["Plant"];
                this.columnlblUnitNo = base.Columns["lblUnitNo"];
                this.columnUnitNo = base.Columns["UnitNo"];
                this.columnlblLinePIDNo = base.Columns["lblLinePIDNo"];
                this.columnLinePIDNo = base.Columns["LinePIDNo"];
                this.columnlblSite = base.Columns["lblSite"];
                this.columnSite = base.Columns["Site"];
                this.columnlblApplication = base.Columns["lblApplication"];
                this.columnApplication = base.Columns["Application"];
                this.columnlblQty = base.Columns["lblQty"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnlblPrimaryLineItemDesc = base.Columns["lblPrimaryLineItemDesc"];
                this.columnPrimaryLineItemDesc = base.Columns["PrimaryLineItemDesc"];
                this.columnlblTagNo = base.Columns["lblTagNo"];
                this.columnTagNo = base.Columns["TagNo"];
                this.columnlblQuoteNoRev = base.Columns["lblQuoteNoRev"];
                this.columnQuoteNo = base.Columns["QuoteNo"];
                this.columnlblItemDesc = base.Columns["lblItemDesc"];
                this.columnItemRev = base.Columns["ItemRev"];
                this.columnlblItemRevDate = base.Columns["lblItemRevDate"];
                this.columnItemRevDate = base.Columns["ItemRevDate"];
                this.columnlblCustomer = base.Columns["lblCustomer"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnlblCustRfqRev = base.Columns["lblCustRfqRev"];
                this.columnCustomerRFQ = base.Columns["CustomerRFQ"];
                this.columnlblProjName = base.Columns["lblProjName"];
                this.columnProjName = base.Columns["ProjName"];
                this.columnlblEndUser = base.Columns["lblEndUser"];
                this.columnEndUser = base.Columns["EndUser"];
                this.columnlblFuelType = base.Columns["lblFuelType"];
                this.columnFuelType = base.Columns["FuelType"];
                this.columnlblExistingValue = base.Columns["lblExistingValue"];
                this.columnlblProposedValue = base.Columns["lblProposedValue"];
                this.columnlblValveModel = base.Columns["lblValveModel"];
                this.columnValveModel_e = base.Columns["ValveModel_e"];
                this.columnValveModel_p = base.Columns["ValveModel_p"];
                this.columnlblValveSize = base.Columns["lblValveSize"];
                this.columnValveSize_e = base.Columns["ValveSize_e"];
                this.columnValveSizeUnit_e = base.Columns["ValveSizeUnit_e"];
                this.columnValveSize_p = base.Columns["ValveSize_p"];
                this.columnValveSizeUnit_p = base.Columns["ValveSizeUnit_p"];
                this.columnlblRatingStandard = base.Columns["lblRatingStandard"];
                this.columnRatingStandard_e = base.Columns["RatingStandard_e"];
                this.columnRatingStandard_p = base.Columns["RatingStandard_p"];
                this.columnlblPressureClass = base.Columns["lblPressureClass"];
                this.columnPressureClass_e = base.Columns["PressureClass_e"];
                this.columnPressureClass_p = base.Columns["PressureClass_p"];
                this.columnlblFlowCoefficient = base.Columns["lblFlowCoefficient"];
                this.columnFlowCoefficient_e = base.Columns["FlowCoefficient_e"];
                this.columnFlowCoefficientUnit = base.Columns["FlowCoefficientUnit"];
                this.columnFlowCoefficient_p = base.Columns["FlowCoefficient_p"];
                this.columnlblLeakageClass = base.Columns["lblLeakageClass"];
                this.columnLeakageClass_e = base.Columns["LeakageClass_e"];
                this.columnLeakageClass_p = base.Columns["LeakageClass_p"];
                this.columnlblSeatRingDiameter = base.Columns["lblSeatRingDiameter"];
                this.columnSeatRingDiameter_e = base.Columns["SeatRingDiameter_e"];
                this.columnSeatRingDiameterUnit_e = base.Columns["SeatRingDiameterUnit_e"];
                this.columnSeatRingDiameter_p = base.Columns["SeatRingDiameter_p"];
                this.columnSeatRingDiameterUnit_p = base.Columns["SeatRingDiameterUnit_p"];
                this.columnlblPressureDrop = base.Columns["lblPressureDrop"];
                this.columnPressureDrop_e = base.Columns["PressureDrop_e"];
                this.columnPressureDropUnit_e = base.Columns["PressureDropUnit_e"];
                this.columnPressureDrop_p = base.Columns["PressureDrop_p"];
                this.columnPressureDropUnit_p = base.Columns["PressureDropUnit_p"];
                this.columnlblInletPressure = base.Columns["lblInletPressure"];
                this.columnInletPressure_e = base.Columns["InletPressure_e"];
                this.columnInletPressureUnit_e = base.Columns["InletPressureUnit_e"];
                this.columnInletPressure_p = base.Columns["InletPressure_p"];
                this.columnInletPressureUnit_p = base.Columns["InletPressureUnit_p"];
                this.columnlblLeakageFlowRate = base.Columns["lblLeakageFlowRate"];
                this.columnLeakageFlowRate_e = base.Columns["LeakageFlowRate_e"];
                this.columnLeakageFlowRateUnit_e = base.Columns["LeakageFlowRateUnit_e"];
                this.columnLeakageFlowRate_p = base.Columns["LeakageFlowRate_p"];
                this.columnLeakageFlowRateUnit_p = base.Columns["LeakageFlowRateUnit_p"];
                this.columnlblValveType = base.Columns["lblValveType"];
                this.columnValveType_e = base.Columns["ValveType_e"];
                this.columnValveType_p = base.Columns["ValveType_p"];
                this.columnlblAnnualCost = base.Columns["lblAnnualCost"];
                this.columnAnnualCost_e = base.Columns["AnnualCost_e"];
                this.columnAnnualCostUnit_e = base.Columns["AnnualCostUnit_e"];
                this.columnAnnualCost_p = base.Columns["AnnualCost_p"];
                this.columnAnnualCostUnit_p = base.Columns["AnnualCostUnit_p"];
                this.columnAnnualCostType = base.Columns["AnnualCostType"];
                this.columnlblAnnualPotentialSavings = base.Columns["lblAnnualPotentialSavings"];
                this.columnAnnualPotentialSavings = base.Columns["AnnualPotentialSavings"];
                this.columnAnnualPotentialSavingsUnit = base.Columns["AnnualPotentialSavingsUnit"];
                this.columnMsgFactoryNote = base.Columns["MsgFactoryNote"];
                this.columnlblSubmittalBy = base.Columns["lblSubmittalBy"];
                this.columnSubmittedBy = base.Columns["SubmittedBy"];
                this.columnlblCompany = base.Columns["lblCompany"];
                this.columnCompany = base.Columns["Company"];
                this.columnlblContactInfo = base.Columns["lblContactInfo"];
                this.columnContactInfo = base.Columns["ContactInfo"];
                this.columnPageNumber = base.Columns["PageNumber"];
                this.columnWatermark = base.Columns["Watermark"];
                this.columnlblAnnualLeakageCost = base.Columns["lblAnnualLeakageCost"];
                this.columnAnnualLeakageCost_e = base.Columns["AnnualLeakageCost_e"];
                this.columnAnnualLeakageCost_p = base.Columns["AnnualLeakageCost_p"];
                this.columnDisclaimer = base.Columns["Disclaimer"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnImageVal = new global::System.Data.DataColumn("ImageVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageVal);
                this.columnlblReportName = new global::System.Data.DataColumn("lblReportName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblReportName);
                this.columnBuildVersion = new global::System.Data.DataColumn("BuildVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildVersion);
                this.columnlblPlant = new global::System.Data.DataColumn("lblPlant", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPlant);
                this.columnPlant = new global::System.Data.DataColumn("Plant", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlant);
                this.columnlblUnitNo = new global::System.Data.DataColumn("lblUnitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblUnitNo);
                this.columnUnitNo = new global::System.Data.DataColumn("UnitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitNo);
                this.columnlblLinePIDNo = new global::System.Data.DataColumn("lblLinePIDNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblLinePIDNo);
                this.columnLinePIDNo = new global::System.Data.DataColumn("LinePIDNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePIDNo);
                this.columnlblSite = new global::System.Data.DataColumn("lblSite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblSite);
                this.columnSite = new global::System.Data.DataColumn("Site", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSite);
                this.columnlblApplication = new global::System.Data.DataColumn("lblApplication", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblApplication);
                this.columnApplication = new global::System.Data.DataColumn("Application", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplication);
                this.columnlblQty = new global::System.Data.DataColumn("lblQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblQty);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnlblPrimaryLineItemDesc = new global::System.Data.DataColumn("lblPrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPrimaryLineItemDesc);
                this.columnPrimaryLineItemDesc = new global::System.Data.DataColumn("PrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryLineItemDesc);
                this.columnlblTagNo = new global::System.Data.DataColumn("lblTagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblTagNo);
                this.columnTagNo = new global::System.Data.DataColumn("TagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagNo);
                this.columnlblQuoteNoRev = new global::System.Data.DataColumn("lblQuoteNoRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblQuoteNoRev);
                this.columnQuoteNo = new global::System.Data.DataColumn("QuoteNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteNo);
                this.columnlblItemDesc = new global::System.Data.DataColumn("lblItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblItemDesc);
                this.columnItemRev = new global::System.Data.DataColumn("ItemRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRev);
                this.columnlblItemRevDate = new global::System.Data.DataColumn("lblItemRevDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblItemRevDate);
                this.columnItemRevDate = new global::System.Data.DataColumn("ItemRevDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRevDate);
                this.columnlblCustomer = new global::System.Data.DataColumn("lblCustomer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCustomer);
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnlblCustRfqRev = new global::System.Data.DataColumn("lblCustRfqRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCustRfqRev);
                this.columnCustomerRFQ = new global::System.Data.DataColumn("CustomerRFQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerRFQ);
                this.columnlblProjName = new global::System.Data.DataColumn("lblProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblProjName);
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnlblEndUser = new global::System.Data.DataColumn("lblEndUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblEndUser);
                this.columnEndUser = new global::System.Data.DataColumn("EndUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndUser);
                this.columnlblFuelType = new global::System.Data.DataColumn("lblFuelType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblFuelType);
                this.columnFuelType = new global::System.Data.DataColumn("FuelType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFuelType);
                this.columnlblExistingValue = new global::System.Data.DataColumn("lblExistingValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblExistingValue);
                this.columnlblProposedValue = new global::System.Data.DataColumn("lblProposedValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblProposedValue);
                this.columnlblValveModel = new global::System.Data.DataColumn("lblValveModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblValveModel);
                this.columnValveModel_e = new global::System.Data.DataColumn("ValveModel_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveModel_e);
                this.columnValveModel_p = new global::System.Data.DataColumn("ValveModel_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveModel_p);
                this.columnlblValveSize = new global::System.Data.DataColumn("lblValveSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblValveSize);
                this.columnValveSize_e = new global::System.Data.DataColumn("ValveSize_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSize_e);
                this.columnValveSizeUnit_e = new global::System.Data.DataColumn("ValveSizeUnit_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSizeUnit_e);
                this.columnValveSize_p = new global::System.Data.DataColumn("ValveSize_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSize_p);
                this.columnValveSizeUnit_p = new global::System.Data.DataColumn("ValveSizeUnit_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSizeUnit_p);
                this.columnlblRatingStandard = new global::System.Data.DataColumn("lblRatingStandard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblRatingStandard);
                this.columnRatingStandard_e = new global::System.Data.DataColumn("RatingStandard_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatingStandard_e);
                this.columnRatingStandard_p = new global::System.Data.DataColumn("RatingStandard_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatingStandard_p);
                this.columnlblPressureClass = new global::System.Data.DataColumn("lblPressureClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPressureClass);
                this.columnPressureClass_e = new global::System.Data.DataColumn("PressureClass_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureClass_e);
                this.columnPressureClass_p = new global::System.Data.DataColumn("PressureClass_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureClass_p);
                this.columnlblFlowCoefficient = new global::System.Data.DataColumn("lblFlowCoefficient", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblFlowCoefficient);
                this.columnFlowCoefficient_e = new global::System.Data.DataColumn("FlowCoefficient_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowCoefficient_e);
                this.columnFlowCoefficientUnit = new global::System.Data.DataColumn("FlowCoefficientUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowCoefficientUnit);
                this.columnFlowCoefficient_p = new global::System.Data.DataColumn("FlowCoefficient_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowCoefficient_p);
                this.columnlblLeakageClass = new global::System.Data.DataColumn("lblLeakageClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblLeakageClass);
                this.columnLeakageClass_e = new global::System.Data.DataColumn("LeakageClass_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeakageClass_e);
                this.columnLeakageClass_p = new global::System.Data.DataColumn("LeakageClass_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeakageClass_p);
                this.columnlblSeatRingDiameter = new global::System.Data.DataColumn("lblSeatRingDiameter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblSeatRingDiameter);
                this.columnSeatRingDiameter_e = new global::System.Data.DataColumn("SeatRingDiameter_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeatRingDiameter_e);
                this.columnSeatRingDiameterUnit_e = new global::System.Data.DataColumn("SeatRingDiameterUnit_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeatRingDiameterUnit_e);
                this.columnSeatRingDiameter_p = new global::System.Data.DataColumn("SeatRingDiameter_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeatRingDiameter_p);
                this.columnSeatRingDiameterUnit_p = new global::System.Data.DataColumn("SeatRingDiameterUnit_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeatRingDiameterUnit_p);
                this.columnlblPressureDrop = new global::System.Data.DataColumn("lblPressureDrop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPressureDrop);
                this.columnPressureDrop_e = new global::System.Data.DataColumn("PressureDrop_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureDrop_e);
                this.columnPressureDropUnit_e = new global::System.Data.DataColumn("PressureDropUnit_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureDropUnit_e);
                this.columnPressureDrop_p = new global::System.Data.DataColumn("PressureDrop_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureDrop_p);
                this.columnPressureDropUnit_p = new global::System.Data.DataColumn("PressureDropUnit_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureDropUnit_p);
                this.columnlblInletPressure = new global::System.Data.DataColumn("lblInletPressure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblInletPressure);
                this.columnInletPressure_e = new global::System.Data.DataColumn("InletPressure_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPressure_e);
                this.columnInletPressureUnit_e = new global::System.Data.DataColumn("InletPressureUnit_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPressureUnit_e);
                this.columnInletPressure_p = new global::System.Data.DataColumn("InletPressure_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPressure_p);
                this.columnInletPressureUnit_p = new global::System.Data.DataColumn("InletPressureUnit_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPressureUnit_p);
                this.columnlblLeakageFlowRate = new global::System.Data.DataColumn("lblLeakageFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblLeakageFlowRate);
                this.columnLeakageFlowRate_e = new global::System.Data.DataColumn("LeakageFlowRate_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeakageFlowRate_e);
                this.columnLeakageFlowRateUnit_e = new global::System.Data.DataColumn("LeakageFlowRateUnit_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeakageFlowRateUnit_e);
                this.columnLeakageFlowRate_p = new global::System.Data.DataColumn("LeakageFlowRate_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeakageFlowRate_p);
                this.columnLeakageFlowRateUnit_p = new global::System.Data.DataColumn("LeakageFlowRateUnit_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeakageFlowRateUnit_p);
                this.columnlblValveType = new global::System.Data.DataColumn("lblValveType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblValveType);
                this.columnValveType_e = new global::System.Data.DataColumn("ValveType_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveType_e);
                this.columnValveType_p = new global::System.Data.DataColumn("ValveType_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveType_p);
                this.columnlblAnnualCost = new global::System.Data.DataColumn("lblAnnualCost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAnnualCost);
                this.columnAnnualCost_e = new global::System.Data.DataColumn("AnnualCost_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualCost_e);
                this.columnAnnualCostUnit_e = new global::System.Data.DataColumn("AnnualCostUnit_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualCostUnit_e);
                this.columnAnnualCost_p = new global::System.Data.DataColumn("AnnualCost_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualCost_p);
                this.columnAnnualCostUnit_p = new global::System.Data.DataColumn("AnnualCostUnit_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualCostUnit_p);
                this.columnAnnualCostType = new global::System.Data.DataColumn("AnnualCostType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualCostType);
                this.columnlblAnnualPotentialSavings = new global::System.Data.DataColumn("lblAnnualPotentialSavings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAnnualPotentialSavings);
                this.columnAnnualPotentialSavings = new global::System.Data.DataColumn("AnnualPotentialSavings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualPotentialSavings);
                this.columnAnnualPotentialSavingsUnit = new global::System.Data.DataColumn("AnnualPotentialSavingsUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualPotentialSavingsUnit);
                this.columnMsgFactoryNote = new global::System.Data.DataColumn("MsgFactoryNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMsgFactoryNote);
                this.columnlblSubmittalBy = new global::System.Data.DataColumn("lblSubmittalBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblSubmittalBy);
                this.columnSubmittedBy = new global::System.Data.DataColumn("SubmittedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubmittedBy);
                this.columnlblCompany = new global::System.Data.DataColumn("lblCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCompany);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnlblContactInfo = new global::System.Data.DataColumn("lblContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblContactInfo);
                this.columnContactInfo = new global::System.Data.DataColumn("ContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactInfo);
                this.columnPageNumber = new global::System.Data.DataColumn("PageNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageNumber);
                this.columnWatermark = new global::System.Data.DataColumn("Watermark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatermark);
                this.columnlblAnnualLeakageCost = new global::System.Data.DataColumn("lblAnnualLeakageCost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAnnualLeakageCost);
                this.columnAnnualLeakageCost_e = new global::System.Data.DataColumn("AnnualLeakageCost_e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualLeakageCost_e);
                this.columnAnnualLeakageCost_p = new global::System.Data.DataColumn("AnnualLeakageCost_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualLeakageCost_p);
                this.columnDisclaimer = new global::System.Data.DataColumn("Disclaimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisclaimer);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public dtLeakageSavingRow NewdtLeakageSavingRow() {
                return ((dtLeakageSavingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtLeakageSavingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(dtLeakageSavingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtLeakageSavingRowChanged != null)) {
                    this.dtLeakageSavingRowChanged(this, new dtLeakageSavingRowChangeEvent(((dtLeakageSavingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtLeakageSavingRowChanging != null)) {
                    this.dtLeakageSavingRowChanging(this, new dtLeakageSavingRowChangeEvent(((dtLeakageSavingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtLeakageSavingRowDeleted != null)) {
                    this.dtLeakageSavingRowDeleted(this, new dtLeakageSavingRowChangeEvent(((dtLeakageSavingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtLeakageSavingRowDeleting != null)) {
                    this.dtLeakageSavingRowDeleting(this, new dtLeakageSavingRowChangeEvent(((dtLeakageSavingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovedtLeakageSavingRow(dtLeakageSavingRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
