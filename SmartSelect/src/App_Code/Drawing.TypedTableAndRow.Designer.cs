namespace SmartSelect.App_Code {


    public partial class Drawing : global::System.Data.DataSet {

        private dtDrawingDataTable tabledtDrawing;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Drawing() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtDrawingDataTable dtDrawing {
            get {
                return this.tabledtDrawing;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            Drawing cln = ((Drawing)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtDrawing = ((dtDrawingDataTable)(base.Tables["dtDrawing"]));
            if ((this.tabledtDrawing != null)) {
                this.tabledtDrawing.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Drawing";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Drawing.xsd";
            this.EnforceConstraints = true;
            this.tabledtDrawing = new dtDrawingDataTable();
            base.Tables.Add(this.tabledtDrawing);
        }

        public partial class dtDrawingDataTable : global::System.Data.TypedTableBase<dtDrawingRow> {

            private global::System.Data.DataColumn columnTagNo;

            private global::System.Data.DataColumn columnUnitNo;

            private global::System.Data.DataColumn columnPlant;

            private global::System.Data.DataColumn columnSite;

            private global::System.Data.DataColumn columnQuoteNo;

            private global::System.Data.DataColumn columnItemRev;

            private global::System.Data.DataColumn columnItemRevDate;

            private global::System.Data.DataColumn columnCustomer;

            private global::System.Data.DataColumn columnCustomerRFQ;

            private global::System.Data.DataColumn columnProjName;

            private global::System.Data.DataColumn columnEndUser;

            private global::System.Data.DataColumn columnApplication;

            private global::System.Data.DataColumn columnQuantity;

            private global::System.Data.DataColumn columnLinePIDNo;

            private global::System.Data.DataColumn columnImageVal;

            private global::System.Data.DataColumn columnBuildVersion;

            private global::System.Data.DataColumn columnDrawingVal;

            private global::System.Data.DataColumn columnValveSeries;

            private global::System.Data.DataColumn columnValveSize;

            private global::System.Data.DataColumn columnPressureClass;

            private global::System.Data.DataColumn columnBodyMaterial;

            private global::System.Data.DataColumn columnExpRedMaterial;

            private global::System.Data.DataColumn columnInletPipeData;

            private global::System.Data.DataColumn columnOutletPipeData;

            private global::System.Data.DataColumn columnInletEndConnection;

            private global::System.Data.DataColumn columnOutletEndConnection;

            private global::System.Data.DataColumn columnCompany;

            private global::System.Data.DataColumn columnSubmittedBy;

            private global::System.Data.DataColumn columnContactInfo;

            private global::System.Data.DataColumn columnMsgFactoryNote;

            private global::System.Data.DataColumn columnInletEndConnectionTitle;

            private global::System.Data.DataColumn columnOutletEndConnectionTitle;

            private global::System.Data.DataColumn columnBodyMaterialTitle;

            private global::System.Data.DataColumn columnCFDimension;

            private global::System.Data.DataColumn columnCFDrawing;

            private global::System.Data.DataColumn columnActuator;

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

            private global::System.Data.DataColumn columnlblSubmittalBy;

            private global::System.Data.DataColumn columnlblCompany;

            private global::System.Data.DataColumn columnlblContactInfo;

            private global::System.Data.DataColumn columnlblReportName;

            private global::System.Data.DataColumn columnlblValveSize;

            private global::System.Data.DataColumn columnlblValveSeries;

            private global::System.Data.DataColumn columnlblPressClass;

            private global::System.Data.DataColumn columnlblExpRedMatl;

            private global::System.Data.DataColumn columnlblInletPipeSizeSch;

            private global::System.Data.DataColumn columnlblOutletPipeSizeSch;

            private global::System.Data.DataColumn columnlblActuator;

            private global::System.Data.DataColumn columnLineID;

            private global::System.Data.DataColumn columnlblDimensionsAreInInchesmm;

            private global::System.Data.DataColumn columnlblAllDimensionsAreForReferenceOnly;

            private global::System.Data.DataColumn columnlblNotes;

            private global::System.Data.DataColumn columnlblPrimaryLineItemDesc;

            private global::System.Data.DataColumn columnPrimaryLineItemDesc;

            private global::System.Data.DataColumn columnlblWeightName;

            private global::System.Data.DataColumn columnlblWeightValue;

            private global::System.Data.DataColumn columnPageNumber;

            private global::System.Data.DataColumn columnlblWeightsAreInPoundsAndKgs;

            private global::System.Data.DataColumn columnDimensionA;

            private global::System.Data.DataColumn columnDimensionB;

            private global::System.Data.DataColumn columnDimensionC;

            private global::System.Data.DataColumn columnDimensionD;

            private global::System.Data.DataColumn columnCaption1;

            private global::System.Data.DataColumn columnCaption2;

            private global::System.Data.DataColumn columnCaption3;

            private global::System.Data.DataColumn columnCaption4;

            private global::System.Data.DataColumn columnCaption5;

            private global::System.Data.DataColumn columnCaption6;

            private global::System.Data.DataColumn columnCaption7;

            private global::System.Data.DataColumn columnCaption8;

            private global::System.Data.DataColumn columnCaption9;

            private global::System.Data.DataColumn columnCaption10;

            private global::System.Data.DataColumn columnCaption11;

            private global::System.Data.DataColumn columnCaption12;

            private global::System.Data.DataColumn columnCaption13;

            private global::System.Data.DataColumn columnValue1;

            private global::System.Data.DataColumn columnValue2;

            private global::System.Data.DataColumn columnValue3;

            private global::System.Data.DataColumn columnValue4;

            private global::System.Data.DataColumn columnValue5;

            private global::System.Data.DataColumn columnValue6;

            private global::System.Data.DataColumn columnValue7;

            private global::System.Data.DataColumn columnValue8;

            private global::System.Data.DataColumn columnValue9;

            private global::System.Data.DataColumn columnValue10;

            private global::System.Data.DataColumn columnValue11;

            private global::System.Data.DataColumn columnValue12;

            private global::System.Data.DataColumn columnValue13;

            private global::System.Data.DataColumn columnCaption14;

            private global::System.Data.DataColumn columnCaption15;

            private global::System.Data.DataColumn columnCaption16;

            private global::System.Data.DataColumn columnCaption17;

            private global::System.Data.DataColumn columnCaption18;

            private global::System.Data.DataColumn columnCaption19;

            private global::System.Data.DataColumn columnCaption20;

            private global::System.Data.DataColumn columnValue14;

            private global::System.Data.DataColumn columnValue15;

            private global::System.Data.DataColumn columnValue16;

            private global::System.Data.DataColumn columnValue17;

            private global::System.Data.DataColumn columnValue18;

            private global::System.Data.DataColumn columnValue19;

            private global::System.Data.DataColumn columnValue20;

            private global::System.Data.DataColumn columnbFlag3500;

            private global::System.Data.DataColumn columnbFlag2500Closed;

            private global::System.Data.DataColumn columnbFlag2500LiftLever;

            private global::System.Data.DataColumn columnbFlag1500FlangLever;

            private global::System.Data.DataColumn columnbFlag1500FlangCap;

            private global::System.Data.DataColumn columnbFlag1500Threaded;

            private global::System.Data.DataColumn columnlblAeroflowNote;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDrawingDataTable() {
                this.TableName = "dtDrawing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagNoColumn {
                get {
                    return this.columnTagNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitNoColumn {
                get {
                    return this.columnUnitNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlantColumn {
                get {
                    return this.columnPlant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiteColumn {
                get {
                    return this.columnSite;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuoteNoColumn {
                get {
                    return this.columnQuoteNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemRevColumn {
                get {
                    return this.columnItemRev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemRevDateColumn {
                get {
                    return this.columnItemRevDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerColumn {
                get {
                    return this.columnCustomer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerRFQColumn {
                get {
                    return this.columnCustomerRFQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjNameColumn {
                get {
                    return this.columnProjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndUserColumn {
                get {
                    return this.columnEndUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationColumn {
                get {
                    return this.columnApplication;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinePIDNoColumn {
                get {
                    return this.columnLinePIDNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageValColumn {
                get {
                    return this.columnImageVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuildVersionColumn {
                get {
                    return this.columnBuildVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrawingValColumn {
                get {
                    return this.columnDrawingVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSeriesColumn {
                get {
                    return this.columnValveSeries;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSizeColumn {
                get {
                    return this.columnValveSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureClassColumn {
                get {
                    return this.columnPressureClass;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BodyMaterialColumn {
                get {
                    return this.columnBodyMaterial;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpRedMaterialColumn {
                get {
                    return this.columnExpRedMaterial;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPipeDataColumn {
                get {
                    return this.columnInletPipeData;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPipeDataColumn {
                get {
                    return this.columnOutletPipeData;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletEndConnectionColumn {
                get {
                    return this.columnInletEndConnection;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletEndConnectionColumn {
                get {
                    return this.columnOutletEndConnection;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyColumn {
                get {
                    return this.columnCompany;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubmittedByColumn {
                get {
                    return this.columnSubmittedBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactInfoColumn {
                get {
                    return this.columnContactInfo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MsgFactoryNoteColumn {
                get {
                    return this.columnMsgFactoryNote;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletEndConnectionTitleColumn {
                get {
                    return this.columnInletEndConnectionTitle;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletEndConnectionTitleColumn {
                get {
                    return this.columnOutletEndConnectionTitle;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BodyMaterialTitleColumn {
                get {
                    return this.columnBodyMaterialTitle;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CFDimensionColumn {
                get {
                    return this.columnCFDimension;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CFDrawingColumn {
                get {
                    return this.columnCFDrawing;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActuatorColumn {
                get {
                    return this.columnActuator;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPlantColumn {
                get {
                    return this.columnlblPlant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblUnitNoColumn {
                get {
                    return this.columnlblUnitNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblLinePIDNoColumn {
                get {
                    return this.columnlblLinePIDNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSiteColumn {
                get {
                    return this.columnlblSite;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblApplicationColumn {
                get {
                    return this.columnlblApplication;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblQtyColumn {
                get {
                    return this.columnlblQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblTagNoColumn {
                get {
                    return this.columnlblTagNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblQuoteNoRevColumn {
                get {
                    return this.columnlblQuoteNoRev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblItemDescColumn {
                get {
                    return this.columnlblItemDesc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblItemRevDateColumn {
                get {
                    return this.columnlblItemRevDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCustomerColumn {
                get {
                    return this.columnlblCustomer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCustRfqRevColumn {
                get {
                    return this.columnlblCustRfqRev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblProjNameColumn {
                get {
                    return this.columnlblProjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblEndUserColumn {
                get {
                    return this.columnlblEndUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSubmittalByColumn {
                get {
                    return this.columnlblSubmittalBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCompanyColumn {
                get {
                    return this.columnlblCompany;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblContactInfoColumn {
                get {
                    return this.columnlblContactInfo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblReportNameColumn {
                get {
                    return this.columnlblReportName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblValveSizeColumn {
                get {
                    return this.columnlblValveSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblValveSeriesColumn {
                get {
                    return this.columnlblValveSeries;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPressClassColumn {
                get {
                    return this.columnlblPressClass;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblExpRedMatlColumn {
                get {
                    return this.columnlblExpRedMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblInletPipeSizeSchColumn {
                get {
                    return this.columnlblInletPipeSizeSch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOutletPipeSizeSchColumn {
                get {
                    return this.columnlblOutletPipeSizeSch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblActuatorColumn {
                get {
                    return this.columnlblActuator;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIDColumn {
                get {
                    return this.columnLineID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblDimensionsAreInInchesmmColumn {
                get {
                    return this.columnlblDimensionsAreInInchesmm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblAllDimensionsAreForReferenceOnlyColumn {
                get {
                    return this.columnlblAllDimensionsAreForReferenceOnly;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblNotesColumn {
                get {
                    return this.columnlblNotes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPrimaryLineItemDescColumn {
                get {
                    return this.columnlblPrimaryLineItemDesc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrimaryLineItemDescColumn {
                get {
                    return this.columnPrimaryLineItemDesc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblWeightNameColumn {
                get {
                    return this.columnlblWeightName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblWeightValueColumn {
                get {
                    return this.columnlblWeightValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PageNumberColumn {
                get {
                    return this.columnPageNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblWeightsAreInPoundsAndKgsColumn {
                get {
                    return this.columnlblWeightsAreInPoundsAndKgs;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DimensionAColumn {
                get {
                    return this.columnDimensionA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DimensionBColumn {
                get {
                    return this.columnDimensionB;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DimensionCColumn {
                get {
                    return this.columnDimensionC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DimensionDColumn {
                get {
                    return this.columnDimensionD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption1Column {
                get {
                    return this.columnCaption1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption2Column {
                get {
                    return this.columnCaption2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption3Column {
                get {
                    return this.columnCaption3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption4Column {
                get {
                    return this.columnCaption4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption5Column {
                get {
                    return this.columnCaption5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption6Column {
                get {
                    return this.columnCaption6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption7Column {
                get {
                    return this.columnCaption7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption8Column {
                get {
                    return this.columnCaption8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption9Column {
                get {
                    return this.columnCaption9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption10Column {
                get {
                    return this.columnCaption10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption11Column {
                get {
                    return this.columnCaption11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption12Column {
                get {
                    return this.columnCaption12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption13Column {
                get {
                    return this.columnCaption13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value1Column {
                get {
                    return this.columnValue1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value2Column {
                get {
                    return this.columnValue2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value3Column {
                get {
                    return this.columnValue3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value4Column {
                get {
                    return this.columnValue4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value5Column {
                get {
                    return this.columnValue5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value6Column {
                get {
                    return this.columnValue6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value7Column {
                get {
                    return this.columnValue7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value8Column {
                get {
                    return this.columnValue8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value9Column {
                get {
                    return this.columnValue9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value10Column {
                get {
                    return this.columnValue10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value11Column {
                get {
                    return this.columnValue11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value12Column {
                get {
                    return this.columnValue12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value13Column {
                get {
                    return this.columnValue13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption14Column {
                get {
                    return this.columnCaption14;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption15Column {
                get {
                    return this.columnCaption15;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption16Column {
                get {
                    return this.columnCaption16;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption17Column {
                get {
                    return this.columnCaption17;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption18Column {
                get {
                    return this.columnCaption18;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption19Column {
                get {
                    return this.columnCaption19;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Caption20Column {
                get {
                    return this.columnCaption20;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value14Column {
                get {
                    return this.columnValue14;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value15Column {
                get {
                    return this.columnValue15;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value16Column {
                get {
                    return this.columnValue16;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value17Column {
                get {
                    return this.columnValue17;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value18Column {
                get {
                    return this.columnValue18;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value19Column {
                get {
                    return this.columnValue19;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value20Column {
                get {
                    return this.columnValue20;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bFlag3500Column {
                get {
                    return this.columnbFlag3500;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bFlag2500ClosedColumn {
                get {
                    return this.columnbFlag2500Closed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bFlag2500LiftLeverColumn {
                get {
                    return this.columnbFlag2500LiftLever;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bFlag1500FlangLeverColumn {
                get {
                    return this.columnbFlag1500FlangLever;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bFlag1500FlangCapColumn {
                get {
                    return this.columnbFlag1500FlangCap;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bFlag1500ThreadedColumn {
                get {
                    return this.columnbFlag1500Threaded;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblAeroflowNoteColumn {
                get {
                    return this.columnlblAeroflowNote;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDrawingRow this[int index] {
                get {
                    return ((dtDrawingRow)(this.Rows[index]));
                }
            }

            public event dtDrawingRowChangeEventHandler dtDrawingRowChanging;

            public event dtDrawingRowChangeEventHandler dtDrawingRowChanged;

            public event dtDrawingRowChangeEventHandler dtDrawingRowDeleting;

            public event dtDrawingRowChangeEventHandler dtDrawingRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtDrawingRow(dtDrawingRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtDrawingRowChanged != null)) {
                    this.dtDrawingRowChanged(this, new dtDrawingRowChangeEvent(((dtDrawingRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtDrawingRowChanging != null)) {
                    this.dtDrawingRowChanging(this, new dtDrawingRowChangeEvent(((dtDrawingRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtDrawingRowDeleted != null)) {
                    this.dtDrawingRowDeleted(this, new dtDrawingRowChangeEvent(((dtDrawingRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtDrawingRowDeleting != null)) {
                    this.dtDrawingRowDeleting(this, new dtDrawingRowChangeEvent(((dtDrawingRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtDrawingRow(dtDrawingRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class dtDrawingRow : global::System.Data.DataRow {

            private dtDrawingDataTable tabledtDrawing;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtDrawingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtDrawing = ((dtDrawingDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.TagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagNo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.TagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitNo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.UnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plant {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.PlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Plant\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.PlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Site {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.SiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Site\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.SiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuoteNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.QuoteNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuoteNo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.QuoteNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRev {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ItemRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRev\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ItemRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRevDate\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.CustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerRFQ {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.CustomerRFQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerRFQ\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.CustomerRFQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjName\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.EndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndUser\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.EndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Application {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Application\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.LinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinePIDNo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.LinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageVal {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ImageValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageVal\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ImageValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuildVersion {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.BuildVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuildVersion\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.BuildVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrawingVal {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.DrawingValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrawingVal\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.DrawingValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSeries {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ValveSeriesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSeries\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ValveSeriesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSize {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ValveSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSize\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ValveSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureClass {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.PressureClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureClass\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.PressureClassColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BodyMaterial {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.BodyMaterialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BodyMaterial\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.BodyMaterialColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExpRedMaterial {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ExpRedMaterialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpRedMaterial\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ExpRedMaterialColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPipeData {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.InletPipeDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPipeData\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.InletPipeDataColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPipeData {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.OutletPipeDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPipeData\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.OutletPipeDataColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletEndConnection {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.InletEndConnectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletEndConnection\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.InletEndConnectionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletEndConnection {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.OutletEndConnectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletEndConnection\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.OutletEndConnectionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Company\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.CompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.SubmittedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubmittedBy\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.SubmittedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactInfo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsgFactoryNote {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.MsgFactoryNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsgFactoryNote\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.MsgFactoryNoteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletEndConnectionTitle {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.InletEndConnectionTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletEndConnectionTitle\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.InletEndConnectionTitleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletEndConnectionTitle {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.OutletEndConnectionTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletEndConnectionTitle\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.OutletEndConnectionTitleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BodyMaterialTitle {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.BodyMaterialTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BodyMaterialTitle\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.BodyMaterialTitleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CFDimension {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.CFDimensionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CFDimension\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.CFDimensionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CFDrawing {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.CFDrawingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CFDrawing\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.CFDrawingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Actuator {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.ActuatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Actuator\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.ActuatorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPlant {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblPlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPlant\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblPlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblUnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnitNo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblUnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblLinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLinePIDNo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblLinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSite {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSite\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblSiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblApplication {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblApplication\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQty {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQty\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblTagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTagNo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblTagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQuoteNoRev {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblQuoteNoRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQuoteNoRev\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblQuoteNoRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemDesc\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemRevDate\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustomer {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblCustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustomer\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblCustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustRfqRev {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblCustRfqRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustRfqRev\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblCustRfqRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblProjName\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblEndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblEndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblEndUser\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblEndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSubmittalBy {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblSubmittalByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSubmittalBy\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblSubmittalByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCompany {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblCompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCompany\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblCompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblContactInfo\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblReportName {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblReportNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblReportName\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblReportNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblValveSize {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblValveSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblValveSize\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblValveSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblValveSeries {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblValveSeriesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblValveSeries\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblValveSeriesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPressClass {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblPressClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPressClass\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblPressClassColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblExpRedMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblExpRedMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblExpRedMatl\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblExpRedMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInletPipeSizeSch {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblInletPipeSizeSchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInletPipeSizeSch\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblInletPipeSizeSchColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutletPipeSizeSch {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblOutletPipeSizeSchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutletPipeSizeSch\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblOutletPipeSizeSchColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblActuator {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblActuatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblActuator\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblActuatorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LineID {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.LineIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineID\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.LineIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblDimensionsAreInInchesmm {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblDimensionsAreInInchesmmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblDimensionsAreInInchesmm\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblDimensionsAreInInchesmmColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAllDimensionsAreForReferenceOnly {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblAllDimensionsAreForReferenceOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAllDimensionsAreForReferenceOnly\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblAllDimensionsAreForReferenceOnlyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblNotes {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblNotes\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblNotesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblPrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPrimaryLineItemDesc\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblPrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.PrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryLineItemDesc\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.PrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblWeightName {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblWeightNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblWeightName\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblWeightNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblWeightValue {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblWeightValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblWeightValue\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblWeightValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PageNumber {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.PageNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PageNumber\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.PageNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblWeightsAreInPoundsAndKgs {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblWeightsAreInPoundsAndKgsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblWeightsAreInPoundsAndKgs\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblWeightsAreInPoundsAndKgsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DimensionA {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.DimensionAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DimensionA\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.DimensionAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DimensionB {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.DimensionBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DimensionB\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.DimensionBColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DimensionC {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.DimensionCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DimensionC\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.DimensionCColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DimensionD {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.DimensionDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DimensionD\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.DimensionDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption1 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption1\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption2 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption2\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption3 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption3\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption4 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption4\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption5 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption5\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption6 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption6\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption7 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption7\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption8 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption8\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption9 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption9\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption10 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption10\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption11 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption11\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption12 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption12\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption13 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption13\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value1 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value1\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value2 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value2\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value3 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value3\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value4 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value4\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value5 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value5\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value6 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value6\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value7 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value7\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value8 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value8\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value9 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value9\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value10 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value10\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value11 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value11\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value12 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value12\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value13 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value13\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption14 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption14\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption14Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption15 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption15\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption15Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption16 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption16\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption16Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption17 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption17\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption17Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption18 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption18\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption18Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption19 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption19\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption19Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caption20 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Caption20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caption20\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Caption20Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value14 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value14\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value14Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value15 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value15\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value15Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value16 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value16\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value16Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value17 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value17\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value17Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value18 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value18\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value18Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value19 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value19\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value19Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value20 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.Value20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value20\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.Value20Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bFlag3500 {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.bFlag3500Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFlag3500\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.bFlag3500Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bFlag2500Closed {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.bFlag2500ClosedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFlag2500Closed\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.bFlag2500ClosedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bFlag2500LiftLever {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.bFlag2500LiftLeverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFlag2500LiftLever\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.bFlag2500LiftLeverColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bFlag1500FlangLever {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.bFlag1500FlangLeverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFlag1500FlangLever\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.bFlag1500FlangLeverColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bFlag1500FlangCap {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.bFlag1500FlangCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFlag1500FlangCap\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.bFlag1500FlangCapColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bFlag1500Threaded {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.bFlag1500ThreadedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFlag1500Threaded\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.bFlag1500ThreadedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAeroflowNote {
                get {
                    try {
                        return ((string)(this[this.tabledtDrawing.lblAeroflowNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAeroflowNote\' in table \'dtDrawing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDrawing.lblAeroflowNoteColumn] = value;
                }
            }
        }

        public partial class dtDrawingRowChangeEvent : global::System.EventArgs {

            private dtDrawingRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDrawingRowChangeEvent(dtDrawingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDrawingRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void dtDrawingRowChangeEventHandler(object sender, dtDrawingRowChangeEvent e);
    }
}
