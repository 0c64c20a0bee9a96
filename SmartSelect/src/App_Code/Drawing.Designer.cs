namespace SmartSelect.App_Code {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Drawing : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtDrawingDataTable : global::System.Data.TypedTableBase<dtDrawingRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Drawing.dtDrawingDataTable cln = ((Drawing.dtDrawingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtDrawingDataTable();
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
                this.columnItemRevDate = base.Columns["ItemRevDate"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnCustomerRFQ = base.Columns["CustomerRFQ"];
                this.columnProjName = base.Columns["ProjName"];
                this.columnEndUser = base.Columns["EndUser"];
                this.columnApplication = base.Columns["Application"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnLinePIDNo = base.Columns["LinePIDNo"];
                this.columnImageVal = base.Columns["ImageVal"];
                this.columnBuildVersion = base.Columns["BuildVersion"];
                this.columnDrawingVal = base.Columns["DrawingVal"];
                this.columnValveSeries = base.Columns["ValveSeries"];
                this.columnValveSize = base.Columns["ValveSize"];
                this.columnPressureClass = base.Columns["PressureClass"];
                this.columnBodyMaterial = base.Columns["BodyMaterial"];
                this.columnExpRedMaterial = base.Columns["ExpRedMaterial"];
                this.columnInletPipeData = base.Columns["InletPipeData"];
                this.columnOutletPipeData = base.Columns["OutletPipeData"];
                this.columnInletEndConnection = base.Columns["InletEndConnection"];
                this.columnOutletEndConnection = base.Columns["OutletEndConnection"];
                this.columnCompany = base.Columns["Company"];
                this.columnSubmittedBy = base.Columns["SubmittedBy"];
                this.columnContactInfo = base.Columns["ContactInfo"];
                this.columnMsgFactoryNote = base.Columns["MsgFactoryNote"];
                this.columnInletEndConnectionTitle = base.Columns["InletEndConnectionTitle"];
                this.columnOutletEndConnectionTitle = base.Columns["OutletEndConnectionTitle"];
                this.columnBodyMaterialTitle = base.Columns["BodyMaterialTitle"];
                this.columnCFDimension = base.Columns["CFDimension"];
                this.columnCFDrawing = base.Columns["CFDrawing"];
                this.columnActuator = base.Columns["Actuator"];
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
                this.columnlblValveSize = base.Columns["lblValveSize"];
                this.columnlblValveSeries = base.Columns["lblValveSeries"];
                this.columnlblPressClass = base.Columns["lblPressClass"];
                this.columnlblExpRedMatl = base.Columns["lblExpRedMatl"];
                this.columnlblInletPipeSizeSch = base.Columns["lblInletPipeSizeSch"];
                this.columnlblOutletPipeSizeSch = base.Columns["lblOutletPipeSizeSch"];
                this.columnlblActuator = base.Columns["lblActuator"];
                this.columnLineID = base.Columns["LineID"];
                this.columnlblDimensionsAreInInchesmm = base.Columns["lblDimensionsAreInInchesmm"];
                this.columnlblAllDimensionsAreForReferenceOnly = base.Columns["lblAllDimensionsAreForReferenceOnly"];
                this.columnlblNotes = base.Columns["lblNotes"];
                this.columnlblPrimaryLineItemDesc = base.Columns["lblPrimaryLineItemDesc"];
                this.columnPrimaryLineItemDesc = base.Columns["PrimaryLineItemDesc"];
                this.columnlblWeightName = base.Columns["lblWeightName"];
                this.columnlblWeightValue = base.Columns["lblWeightValue"];
                this.columnPageNumber = base.Columns["PageNumber"];
                this.columnlblWeightsAreInPoundsAndKgs = base.Columns["lblWeightsAreInPoundsAndKgs"];
                this.columnDimensionA = base.Columns["DimensionA"];
                this.columnDimensionB = base.Columns["DimensionB"];
                this.columnDimensionC = base.Columns["DimensionC"];
                this.columnDimensionD = base.Columns["DimensionD"];
                this.columnCaption1 = base.Columns["Caption1"];
                this.columnCaption2 = base.Columns["Caption2"];
                this.columnCaption3 = base.Columns["Caption3"];
                this.columnCaption4 = base.Columns["Caption4"];
                this.columnCaption5 = base.Columns["Caption5"];
                this.columnCaption6 = base.Columns["Caption6"];
                this.columnCaption7 = base.Columns["Caption7"];
                this.columnCaption8 = base.Columns["Caption8"];
                this.columnCaption9 = base.Columns["Caption9"];
                this.columnCaption10 = base.Columns["Caption10"];
                this.columnCaption11 = base.Columns["Caption11"];
                this.columnCaption12 = base.Columns["Caption12"];
                this.columnCaption13 = base.Columns["Caption13"];
                this.columnValue1 = base.Columns["Value1"];
                this.columnValue2 = base.Columns["Value2"];
                this.columnValue3 = base.Columns["Value3"];
                this.columnValue4 = base.Columns["Value4"];
                this.columnValue5 = base.Columns["Value5"];
                this.columnValue6 = base.Columns["Value6"];
                this.columnValue7 = base.Columns["Value7"];
                this.columnValue8 = base.Columns["Value8"];
                this.columnValue9 = base.Columns["Value9"];
                this.columnValue10 = base.Columns["Value10"];
                this.columnValue11 = base.Columns["Value11"];
                this.columnValue12 = base.Columns["Value12"];
                this.columnValue13 = base.Columns["Value13"];
                this.columnCaption14 = base.Columns["Caption14"];
                this.columnCaption15 = base.Columns["Caption15"];
                this.columnCaption16 = base.Columns["Caption16"];
                this.columnCaption17 = base.Columns["Caption17"];
                this.columnCaption18 = base.Columns["Caption18"];
                this.columnCaption19 = base.Columns["Caption19"];
                this.columnCaption20 = base.Columns["Caption20"];
                this.columnValue14 = base.Columns["Value14"];
                this.columnValue15 = base.Columns["Value15"];
                this.columnValue16 = base.Columns["Value16"];
                this.columnValue17 = base.Columns["Value17"];
                this.columnValue18 = base.Columns["Value18"];
                this.columnValue19 = base.Columns["Value19"];
                this.columnValue20 = base.Columns["Value20"];
                this.columnbFlag3500 = base.Columns["bFlag3500"];
                this.columnbFlag2500Closed = base.Columns["bFlag2500Closed"];
                this.columnbFlag2500LiftLever = base.Columns["bFlag2500LiftLever"];
                this.columnbFlag1500FlangLever = base.Columns["bFlag1500FlangLever"];
                this.columnbFlag1500FlangCap = base.Columns["bFlag1500FlangCap"];
                this.columnbFlag1500Threaded = base.Columns["bFlag1500Threaded"];
                this.columnlblAeroflowNote = base.Columns["lblAeroflowNote"];
            }
            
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
                this.columnImageVal = new global::System.Data.DataColumn("ImageVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageVal);
                this.columnBuildVersion = new global::System.Data.DataColumn("BuildVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildVersion);
                this.columnDrawingVal = new global::System.Data.DataColumn("DrawingVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrawingVal);
                this.columnValveSeries = new global::System.Data.DataColumn("ValveSeries", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSeries);
                this.columnValveSize = new global::System.Data.DataColumn("ValveSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValveSize);
                this.columnPressureClass = new global::System.Data.DataColumn("PressureClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureClass);
                this.columnBodyMaterial = new global::System.Data.DataColumn("BodyMaterial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBodyMaterial);
                this.columnExpRedMaterial = new global::System.Data.DataColumn("ExpRedMaterial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpRedMaterial);
                this.columnInletPipeData = new global::System.Data.DataColumn("InletPipeData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletPipeData);
                this.columnOutletPipeData = new global::System.Data.DataColumn("OutletPipeData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletPipeData);
                this.columnInletEndConnection = new global::System.Data.DataColumn("InletEndConnection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletEndConnection);
                this.columnOutletEndConnection = new global::System.Data.DataColumn("OutletEndConnection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletEndConnection);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnSubmittedBy = new global::System.Data.DataColumn("SubmittedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubmittedBy);
                this.columnContactInfo = new global::System.Data.DataColumn("ContactInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactInfo);
                this.columnMsgFactoryNote = new global::System.Data.DataColumn("MsgFactoryNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMsgFactoryNote);
                this.columnInletEndConnectionTitle = new global::System.Data.DataColumn("InletEndConnectionTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInletEndConnectionTitle);
                this.columnOutletEndConnectionTitle = new global::System.Data.DataColumn("OutletEndConnectionTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutletEndConnectionTitle);
                this.columnBodyMaterialTitle = new global::System.Data.DataColumn("BodyMaterialTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBodyMaterialTitle);
                this.columnCFDimension = new global::System.Data.DataColumn("CFDimension", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCFDimension);
                this.columnCFDrawing = new global::System.Data.DataColumn("CFDrawing", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCFDrawing);
                this.columnActuator = new global::System.Data.DataColumn("Actuator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActuator);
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
                this.columnlblValveSize = new global::System.Data.DataColumn("lblValveSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblValveSize);
                this.columnlblValveSeries = new global::System.Data.DataColumn("lblValveSeries", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblValveSeries);
                this.columnlblPressClass = new global::System.Data.DataColumn("lblPressClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPressClass);
                this.columnlblExpRedMatl = new global::System.Data.DataColumn("lblExpRedMatl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblExpRedMatl);
                this.columnlblInletPipeSizeSch = new global::System.Data.DataColumn("lblInletPipeSizeSch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblInletPipeSizeSch);
                this.columnlblOutletPipeSizeSch = new global::System.Data.DataColumn("lblOutletPipeSizeSch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblOutletPipeSizeSch);
                this.columnlblActuator = new global::System.Data.DataColumn("lblActuator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblActuator);
                this.columnLineID = new global::System.Data.DataColumn("LineID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineID);
                this.columnlblDimensionsAreInInchesmm = new global::System.Data.DataColumn("lblDimensionsAreInInchesmm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblDimensionsAreInInchesmm);
                this.columnlblAllDimensionsAreForReferenceOnly = new global::System.Data.DataColumn("lblAllDimensionsAreForReferenceOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAllDimensionsAreForReferenceOnly);
                this.columnlblNotes = new global::System.Data.DataColumn("lblNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblNotes);
                this.columnlblPrimaryLineItemDesc = new global::System.Data.DataColumn("lblPrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblPrimaryLineItemDesc);
                this.columnPrimaryLineItemDesc = new global::System.Data.DataColumn("PrimaryLineItemDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryLineItemDesc);
                this.columnlblWeightName = new global::System.Data.DataColumn("lblWeightName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblWeightName);
                this.columnlblWeightValue = new global::System.Data.DataColumn("lblWeightValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblWeightValue);
                this.columnPageNumber = new global::System.Data.DataColumn("PageNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageNumber);
                this.columnlblWeightsAreInPoundsAndKgs = new global::System.Data.DataColumn("lblWeightsAreInPoundsAndKgs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblWeightsAreInPoundsAndKgs);
                this.columnDimensionA = new global::System.Data.DataColumn("DimensionA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimensionA);
                this.columnDimensionB = new global::System.Data.DataColumn("DimensionB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimensionB);
                this.columnDimensionC = new global::System.Data.DataColumn("DimensionC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimensionC);
                this.columnDimensionD = new global::System.Data.DataColumn("DimensionD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimensionD);
                this.columnCaption1 = new global::System.Data.DataColumn("Caption1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption1);
                this.columnCaption2 = new global::System.Data.DataColumn("Caption2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption2);
                this.columnCaption3 = new global::System.Data.DataColumn("Caption3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption3);
                this.columnCaption4 = new global::System.Data.DataColumn("Caption4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption4);
                this.columnCaption5 = new global::System.Data.DataColumn("Caption5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption5);
                this.columnCaption6 = new global::System.Data.DataColumn("Caption6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption6);
                this.columnCaption7 = new global::System.Data.DataColumn("Caption7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption7);
                this.columnCaption8 = new global::System.Data.DataColumn("Caption8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption8);
                this.columnCaption9 = new global::System.Data.DataColumn("Caption9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption9);
                this.columnCaption10 = new global::System.Data.DataColumn("Caption10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption10);
                this.columnCaption11 = new global::System.Data.DataColumn("Caption11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption11);
                this.columnCaption12 = new global::System.Data.DataColumn("Caption12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption12);
                this.columnCaption13 = new global::System.Data.DataColumn("Caption13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption13);
                this.columnValue1 = new global::System.Data.DataColumn("Value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue1);
                this.columnValue2 = new global::System.Data.DataColumn("Value2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue2);
                this.columnValue3 = new global::System.Data.DataColumn("Value3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue3);
                this.columnValue4 = new global::System.Data.DataColumn("Value4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue4);
                this.columnValue5 = new global::System.Data.DataColumn("Value5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue5);
                this.columnValue6 = new global::System.Data.DataColumn("Value6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue6);
                this.columnValue7 = new global::System.Data.DataColumn("Value7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue7);
                this.columnValue8 = new global::System.Data.DataColumn("Value8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue8);
                this.columnValue9 = new global::System.Data.DataColumn("Value9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue9);
                this.columnValue10 = new global::System.Data.DataColumn("Value10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue10);
                this.columnValue11 = new global::System.Data.DataColumn("Value11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue11);
                this.columnValue12 = new global::System.Data.DataColumn("Value12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue12);
                this.columnValue13 = new global::System.Data.DataColumn("Value13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue13);
                this.columnCaption14 = new global::System.Data.DataColumn("Caption14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption14);
                this.columnCaption15 = new global::System.Data.DataColumn("Caption15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption15);
                this.columnCaption16 = new global::System.Data.DataColumn("Caption16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption16);
                this.columnCaption17 = new global::System.Data.DataColumn("Caption17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption17);
                this.columnCaption18 = new global::System.Data.DataColumn("Caption18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption18);
                this.columnCaption19 = new global::System.Data.DataColumn("Caption19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption19);
                this.columnCaption20 = new global::System.Data.DataColumn("Caption20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption20);
                this.columnValue14 = new global::System.Data.DataColumn("Value14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue14);
                this.columnValue15 = new global::System.Data.DataColumn("Value15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue15);
                this.columnValue16 = new global::System.Data.DataColumn("Value16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue16);
                this.columnValue17 = new global::System.Data.DataColumn("Value17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue17);
                this.columnValue18 = new global::System.Data.DataColumn("Value18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue18);
                this.columnValue19 = new global::System.Data.DataColumn("Value19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue19);
                this.columnValue20 = new global::System.Data.DataColumn("Value20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue20);
                this.columnbFlag3500 = new global::System.Data.DataColumn("bFlag3500", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFlag3500);
                this.columnbFlag2500Closed = new global::System.Data.DataColumn("bFlag2500Closed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFlag2500Closed);
                this.columnbFlag2500LiftLever = new global::System.Data.DataColumn("bFlag2500LiftLever", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFlag2500LiftLever);
                this.columnbFlag1500FlangLever = new global::System.Data.DataColumn("bFlag1500FlangLever", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFlag1500FlangLever);
                this.columnbFlag1500FlangCap = new global::System.Data.DataColumn("bFlag1500FlangCap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFlag1500FlangCap);
                this.columnbFlag1500Threaded = new global::System.Data.DataColumn("bFlag1500Threaded", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFlag1500Threaded);
                this.columnlblAeroflowNote = new global::System.Data.DataColumn("lblAeroflowNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlblAeroflowNote);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public dtDrawingRow NewdtDrawingRow() {
                return ((dtDrawingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDrawingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(dtDrawingRow);
            }
        }
    }
}

#pragma warning restore 1591
