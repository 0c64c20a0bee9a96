namespace SmartSelect.App_Code {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OrificeSheet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtOrificeDataTable : global::System.Data.TypedTableBase<dtOrificeRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnImageVal = base.Columns["ImageVal"];
                this.columnBuildVersion = base.Columns["BuildVersion"];
                this.columnPlant = base.Columns["Plant"];
                this.columnUnitNo = base.Columns["UnitNo"];
                this.columnLinePIDNo = base.Columns["LinePIDNo"];
                this.columnSite = base.Columns["Site"];
                this.columnApplication = base.Columns["Application"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnTagNo = base.Columns["TagNo"];
                this.columnQuoteNo = base.Columns["QuoteNo"];
                this.columnItemRev = base.Columns["ItemRev"];
                this.columnItemRevDate = base.Columns["ItemRevDate"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnCustomerRFQ = base.Columns["CustomerRFQ"];
                this.columnProjName = base.Columns["ProjName"];
                this.columnEndUser = base.Columns["EndUser"];
                this.columnSubmittedBy = base.Columns["SubmittedBy"];
                this.columnCompany = base.Columns["Company"];
                this.columnContactInfo = base.Columns["ContactInfo"];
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
                this.columnlblSubmittalBy = base.Columns["lblSubmittalBy"];
                this.columnlblCompany = base.Columns["lblCompany"];
                this.columnlblContactInfo = base.Columns["lblContactInfo"];
                this.columnlblReportName = base.Columns["lblReportName"];
                this.columnLineID = base.Columns["LineID"];
                this.columnlblPrimaryLineItemDesc = base.Columns["lblPrimaryLineItemDesc"];
                this.columnPrimaryLineItemDesc = base.Columns["PrimaryLineItemDesc"];
                this.columnlblValveData = base.Columns["lblValveData"];
                this.columnlblModelNo = base.Columns["lblModelNo"];
                this.columnlblTrimType = base.Columns["lblTrimType"];
                this.columnlblTrimRatedCv = base.Columns["lblTrimRatedCv"];
                this.columnlblSize = base.Columns["lblSize"];
                this.columnModelNo = base.Columns["ModelNo"];
                this.columnTrimType = base.Columns["TrimType"];
                this.columnRatedCv = base.Columns["RatedCv"];
                this.columnValveSize = base.Columns["ValveSize"];
                this.columnPipeInSize = base.Columns["PipeInSize"];
                this.columnPipeOutSize = base.Columns["PipeOutSize"];
                this.columnlblFlowRate = base.Columns["lblFlowRate"];
                this.columnlblP1System = base.Columns["lblP1System"];
                this.columnlblPi1System = base.Columns["lblPi1System"];
                this.columnlblP2System = base.Columns["lblP2System"];
                this.columnFlowRate1 = base.Columns["FlowRate1"];
                this.columnInletPress1 = base.Columns["InletPress1"];
                this.columnIntermediatePress1 = base.Columns["IntermediatePress1"];
                this.columnOutletPress1 = base.Columns["OutletPress1"];
                this.columnFlowRate2 = base.Columns["FlowRate2"];
                this.columnInletPress2 = base.Columns["InletPress2"];
                this.columnIntermediatePress2 = base.Columns["IntermediatePress2"];
                this.columnOutletPress2 = base.Columns["OutletPress2"];
                this.columnFlowRate3 = base.Columns["FlowRate3"];
                this.columnInletPress3 = base.Columns["InletPress3"];
                this.columnIntermediatePress3 = base.Columns["IntermediatePress3"];
                this.columnOutletPress3 = base.Columns["OutletPress3"];
                this.columnFlowRate4 = base.Columns["FlowRate4"];
                this.columnInletPress4 = base.Columns["InletPress4"];
                this.columnIntermediatePress4 = base.Columns["IntermediatePress4"];
                this.columnOutletPress4 = base.Columns["OutletPress4"];
                this.columnFlowRate5 = base.Columns["FlowRate5"];
                this.columnInletPress5 = base.Columns["InletPress5"];
                this.columnIntermediatePress5 = base.Columns["IntermediatePress5"];
                this.columnOutletPress5 = base.Columns["OutletPress5"];
                this.columnFlowRateUnit = base.Columns["FlowRateUnit"];
                this.columnPressureUnit = base.Columns["PressureUnit"];
                this.columnlblValvReqCV = base.Columns["lblValvReqCV"];
                this.columnlblDBA = base.Columns["lblDBA"];
                this.columnlblMach = base.Columns["lblMach"];
                this.columnReqCv1 = base.Columns["ReqCv1"];
                this.columnReqCv2 = base.Columns["ReqCv2"];
                this.columnReqCv3 = base.Columns["ReqCv3"];
                this.columnReqCv4 = base.Columns["ReqCv4"];
                this.columnReqCv5 = base.Columns["ReqCv5"];
                this.columnDBA1 = base.Columns["DBA1"];
                this.columnDBA2 = base.Columns["DBA2"];
                this.columnDBA3 = base.Columns["DBA3"];
                this.columnDBA4 = base.Columns["DBA4"];
                this.columnDBA5 = base.Columns["DBA5"];
                this.columnMach1 = base.Columns["Mach1"];
                this.columnMach2 = base.Columns["Mach2"];
                this.columnMach3 = base.Columns["Mach3"];
                this.columnMach4 = base.Columns["Mach4"];
                this.columnMach5 = base.Columns["Mach5"];
                this.columnlblOrificePlate1 = base.Columns["lblOrificePlate1"];
                this.columnlblOrderingCode = base.Columns["lblOrderingCode"];
                this.columnlblOrifSize = base.Columns["lblOrifSize"];
                this.columnlblPipeSch = base.Columns["lblPipeSch"];
                this.columnlblCv = base.Columns["lblCv"];
                this.columnlblPlateType = base.Columns["lblPlateType"];
                this.columnOrderingCode1 = base.Columns["OrderingCode1"];
                this.columnPipeSize1 = base.Columns["PipeSize1"];
                this.columnPipeSch1 = base.Columns["PipeSch1"];
                this.columnCv1 = base.Columns["Cv1"];
                this.columnPlateType1 = base.Columns["PlateType1"];
                this.columnPipeInSch = base.Columns["PipeInSch"];
                this.columnPageNumber = base.Columns["PageNumber"];
                this.columnFooterDesc = base.Columns["FooterDesc"];
                this.columnFooterDescLbl = base.Columns["FooterDescLbl"];
                this.columnWatermark = base.Columns["Watermark"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnImageVal = new global::System.Data.DataColumn("ImageVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageVal);
                this.columnBuildVersion = new global::System.Data.DataColumn("BuildVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildVersion);
                this.columnPlant = new global::System.Data.DataColumn("Plant", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlant);
                this.columnUnitNo = new global::System.Data.DataColumn("UnitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitNo);
                this.columnLinePIDNo = new global::System.Data.DataColumn("LinePIDNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePIDNo);
                this.columnSite = new global::System.Data.DataColumn("Site", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSite);
                this.columnApplication = new global::System.Data.DataColumn("Application", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplication);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnTagNo = new global::System.Data.DataColumn("TagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagNo);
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
                this.columnSubmittedBy = new global::System.Data.DataColumn("SubmittedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubmittedBy);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnContactInfo = new global::System.Data.DataColumn("ContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactInfo);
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
                this.columnlblSubmittalBy = new global::System.Data.DataColumn("lblSubmittalBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblSubmittalBy);
                this.columnlblCompany = new global::System.Data.DataColumn("lblCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCompany);
                this.columnlblContactInfo = new global::System.Data.DataColumn("lblContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblContactInfo);
                this.columnlblReportName = new global::System.Data.DataColumn("lblReportName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblReportName);
                this.columnLineID = new global::System.Data.DataColumn("LineID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineID);
                this.columnlblPrimaryLineItemDesc = new global::System.Data.DataColumn("lblPrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPrimaryLineItemDesc);
                this.columnPrimaryLineItemDesc = new global::System.Data.DataColumn("PrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryLineItemDesc);
                this.columnlblValveData = new global::System.Data.DataColumn("lblValveData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblValveData);
                this.columnlblModelNo = new global::System.Data.DataColumn("lblModelNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblModelNo);
                this.columnlblTrimType = new global::System.Data.DataColumn("lblTrimType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblTrimType);
                this.columnlblTrimRatedCv = new global::System.Data.DataColumn("lblTrimRatedCv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblTrimRatedCv);
                this.columnlblSize = new global::System.Data.DataColumn("lblSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblSize);
                this.columnModelNo = new global::System.Data.DataColumn("ModelNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelNo);
                this.columnTrimType = new global::System.Data.DataColumn("TrimType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrimType);
                this.columnRatedCv = new global::System.Data.DataColumn("RatedCv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatedCv);
                this.columnValveSize = new global::System.Data.DataColumn("ValveSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSize);
                this.columnPipeInSize = new global::System.Data.DataColumn("PipeInSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeInSize);
                this.columnPipeOutSize = new global::System.Data.DataColumn("PipeOutSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeOutSize);
                this.columnlblFlowRate = new global::System.Data.DataColumn("lblFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblFlowRate);
                this.columnlblP1System = new global::System.Data.DataColumn("lblP1System", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblP1System);
                this.columnlblPi1System = new global::System.Data.DataColumn("lblPi1System", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPi1System);
                this.columnlblP2System = new global::System.Data.DataColumn("lblP2System", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblP2System);
                this.columnFlowRate1 = new global::System.Data.DataColumn("FlowRate1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRate1);
                this.columnInletPress1 = new global::System.Data.DataColumn("InletPress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPress1);
                this.columnIntermediatePress1 = new global::System.Data.DataColumn("IntermediatePress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntermediatePress1);
                this.columnOutletPress1 = new global::System.Data.DataColumn("OutletPress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPress1);
                this.columnFlowRate2 = new global::System.Data.DataColumn("FlowRate2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRate2);
                this.columnInletPress2 = new global::System.Data.DataColumn("InletPress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPress2);
                this.columnIntermediatePress2 = new global::System.Data.DataColumn("IntermediatePress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntermediatePress2);
                this.columnOutletPress2 = new global::System.Data.DataColumn("OutletPress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPress2);
                this.columnFlowRate3 = new global::System.Data.DataColumn("FlowRate3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRate3);
                this.columnInletPress3 = new global::System.Data.DataColumn("InletPress3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPress3);
                this.columnIntermediatePress3 = new global::System.Data.DataColumn("IntermediatePress3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntermediatePress3);
                this.columnOutletPress3 = new global::System.Data.DataColumn("OutletPress3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPress3);
                this.columnFlowRate4 = new global::System.Data.DataColumn("FlowRate4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRate4);
                this.columnInletPress4 = new global::System.Data.DataColumn("InletPress4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPress4);
                this.columnIntermediatePress4 = new global::System.Data.DataColumn("IntermediatePress4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntermediatePress4);
                this.columnOutletPress4 = new global::System.Data.DataColumn("OutletPress4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPress4);
                this.columnFlowRate5 = new global::System.Data.DataColumn("FlowRate5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRate5);
                this.columnInletPress5 = new global::System.Data.DataColumn("InletPress5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPress5);
                this.columnIntermediatePress5 = new global::System.Data.DataColumn("IntermediatePress5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntermediatePress5);
                this.columnOutletPress5 = new global::System.Data.DataColumn("OutletPress5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPress5);
                this.columnFlowRateUnit = new global::System.Data.DataColumn("FlowRateUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowRateUnit);
                this.columnPressureUnit = new global::System.Data.DataColumn("PressureUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureUnit);
                this.columnlblValvReqCV = new global::System.Data.DataColumn("lblValvReqCV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblValvReqCV);
                this.columnlblDBA = new global::System.Data.DataColumn("lblDBA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblDBA);
                this.columnlblMach = new global::System.Data.DataColumn("lblMach", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblMach);
                this.columnReqCv1 = new global::System.Data.DataColumn("ReqCv1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReqCv1);
                this.columnReqCv2 = new global::System.Data.DataColumn("ReqCv2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReqCv2);
                this.columnReqCv3 = new global::System.Data.DataColumn("ReqCv3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReqCv3);
                this.columnReqCv4 = new global::System.Data.DataColumn("ReqCv4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReqCv4);
                this.columnReqCv5 = new global::System.Data.DataColumn("ReqCv5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReqCv5);
                this.columnDBA1 = new global::System.Data.DataColumn("DBA1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBA1);
                this.columnDBA2 = new global::System.Data.DataColumn("DBA2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBA2);
                this.columnDBA3 = new global::System.Data.DataColumn("DBA3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBA3);
                this.columnDBA4 = new global::System.Data.DataColumn("DBA4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBA4);
                this.columnDBA5 = new global::System.Data.DataColumn("DBA5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBA5);
                this.columnMach1 = new global::System.Data.DataColumn("Mach1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMach1);
                this.columnMach2 = new global::System.Data.DataColumn("Mach2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMach2);
                this.columnMach3 = new global::System.Data.DataColumn("Mach3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMach3);
                this.columnMach4 = new global::System.Data.DataColumn("Mach4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMach4);
                this.columnMach5 = new global::System.Data.DataColumn("Mach5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMach5);
                this.columnlblOrificePlate1 = new global::System.Data.DataColumn("lblOrificePlate1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOrificePlate1);
                this.columnlblOrderingCode = new global::System.Data.DataColumn("lblOrderingCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOrderingCode);
                this.columnlblOrifSize = new global::System.Data.DataColumn("lblOrifSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOrifSize);
                this.columnlblPipeSch = new global::System.Data.DataColumn("lblPipeSch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPipeSch);
                this.columnlblCv = new global::System.Data.DataColumn("lblCv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblCv);
                this.columnlblPlateType = new global::System.Data.DataColumn("lblPlateType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPlateType);
                this.columnOrderingCode1 = new global::System.Data.DataColumn("OrderingCode1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderingCode1);
                this.columnPipeSize1 = new global::System.Data.DataColumn("PipeSize1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSize1);
                this.columnPipeSch1 = new global::System.Data.DataColumn("PipeSch1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSch1);
                this.columnCv1 = new global::System.Data.DataColumn("Cv1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCv1);
                this.columnPlateType1 = new global::System.Data.DataColumn("PlateType1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlateType1);
                this.columnPipeInSch = new global::System.Data.DataColumn("PipeInSch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeInSch);
                this.columnPageNumber = new global::System.Data.DataColumn("PageNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageNumber);
                this.columnFooterDesc = new global::System.Data.DataColumn("FooterDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterDesc);
                this.columnFooterDescLbl = new global::System.Data.DataColumn("FooterDescLbl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterDescLbl);
                this.columnWatermark = new global::System.Data.DataColumn("Watermark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatermark);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public dtOrificeRow NewdtOrificeRow() {
                return ((dtOrificeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtOrificeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(dtOrificeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtOrificeRowChanged != null)) {
                    this.dtOrificeRowChanged(this, new dtOrificeRowChangeEvent(((dtOrificeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtOrificeRowChanging != null)) {
                    this.dtOrificeRowChanging(this, new dtOrificeRowChangeEvent(((dtOrificeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtOrificeRowDeleted != null)) {
                    this.dtOrificeRowDeleted(this, new dtOrificeRowChangeEvent(((dtOrificeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtOrificeRowDeleting != null)) {
                    this.dtOrificeRowDeleting(this, new dtOrificeRowChangeEvent(((dtOrificeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovedtOrificeRow(dtOrificeRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
