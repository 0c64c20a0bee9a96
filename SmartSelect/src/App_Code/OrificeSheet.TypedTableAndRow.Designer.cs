namespace SmartSelect.App_Code {


    public partial class OrificeSheet : global::System.Data.DataSet {

        private dtOrificeDataTable tabledtOrifice;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrificeSheet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtOrificeDataTable dtOrifice {
            get {
                return this.tabledtOrifice;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OrificeSheet cln = ((OrificeSheet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtOrifice = ((dtOrificeDataTable)(base.Tables["dtOrifice"]));
            if ((this.tabledtOrifice != null)) {
                this.tabledtOrifice.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OrificeSheet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OrificeSheet.xsd";
            this.EnforceConstraints = true;
            this.tabledtOrifice = new dtOrificeDataTable();
            base.Tables.Add(this.tabledtOrifice);
        }

        public partial class dtOrificeDataTable : global::System.Data.TypedTableBase<dtOrificeRow> {

            private global::System.Data.DataColumn columnImageVal;

            private global::System.Data.DataColumn columnBuildVersion;

            private global::System.Data.DataColumn columnPlant;

            private global::System.Data.DataColumn columnUnitNo;

            private global::System.Data.DataColumn columnLinePIDNo;

            private global::System.Data.DataColumn columnSite;

            private global::System.Data.DataColumn columnApplication;

            private global::System.Data.DataColumn columnQuantity;

            private global::System.Data.DataColumn columnTagNo;

            private global::System.Data.DataColumn columnQuoteNo;

            private global::System.Data.DataColumn columnItemRev;

            private global::System.Data.DataColumn columnItemRevDate;

            private global::System.Data.DataColumn columnCustomer;

            private global::System.Data.DataColumn columnCustomerRFQ;

            private global::System.Data.DataColumn columnProjName;

            private global::System.Data.DataColumn columnEndUser;

            private global::System.Data.DataColumn columnSubmittedBy;

            private global::System.Data.DataColumn columnCompany;

            private global::System.Data.DataColumn columnContactInfo;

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

            private global::System.Data.DataColumn columnLineID;

            private global::System.Data.DataColumn columnlblPrimaryLineItemDesc;

            private global::System.Data.DataColumn columnPrimaryLineItemDesc;

            private global::System.Data.DataColumn columnlblValveData;

            private global::System.Data.DataColumn columnlblModelNo;

            private global::System.Data.DataColumn columnlblTrimType;

            private global::System.Data.DataColumn columnlblTrimRatedCv;

            private global::System.Data.DataColumn columnlblSize;

            private global::System.Data.DataColumn columnModelNo;

            private global::System.Data.DataColumn columnTrimType;

            private global::System.Data.DataColumn columnRatedCv;

            private global::System.Data.DataColumn columnValveSize;

            private global::System.Data.DataColumn columnPipeInSize;

            private global::System.Data.DataColumn columnPipeOutSize;

            private global::System.Data.DataColumn columnlblFlowRate;

            private global::System.Data.DataColumn columnlblP1System;

            private global::System.Data.DataColumn columnlblPi1System;

            private global::System.Data.DataColumn columnlblP2System;

            private global::System.Data.DataColumn columnFlowRate1;

            private global::System.Data.DataColumn columnInletPress1;

            private global::System.Data.DataColumn columnIntermediatePress1;

            private global::System.Data.DataColumn columnOutletPress1;

            private global::System.Data.DataColumn columnFlowRate2;

            private global::System.Data.DataColumn columnInletPress2;

            private global::System.Data.DataColumn columnIntermediatePress2;

            private global::System.Data.DataColumn columnOutletPress2;

            private global::System.Data.DataColumn columnFlowRate3;

            private global::System.Data.DataColumn columnInletPress3;

            private global::System.Data.DataColumn columnIntermediatePress3;

            private global::System.Data.DataColumn columnOutletPress3;

            private global::System.Data.DataColumn columnFlowRate4;

            private global::System.Data.DataColumn columnInletPress4;

            private global::System.Data.DataColumn columnIntermediatePress4;

            private global::System.Data.DataColumn columnOutletPress4;

            private global::System.Data.DataColumn columnFlowRate5;

            private global::System.Data.DataColumn columnInletPress5;

            private global::System.Data.DataColumn columnIntermediatePress5;

            private global::System.Data.DataColumn columnOutletPress5;

            private global::System.Data.DataColumn columnFlowRateUnit;

            private global::System.Data.DataColumn columnPressureUnit;

            private global::System.Data.DataColumn columnlblValvReqCV;

            private global::System.Data.DataColumn columnlblDBA;

            private global::System.Data.DataColumn columnlblMach;

            private global::System.Data.DataColumn columnReqCv1;

            private global::System.Data.DataColumn columnReqCv2;

            private global::System.Data.DataColumn columnReqCv3;

            private global::System.Data.DataColumn columnReqCv4;

            private global::System.Data.DataColumn columnReqCv5;

            private global::System.Data.DataColumn columnDBA1;

            private global::System.Data.DataColumn columnDBA2;

            private global::System.Data.DataColumn columnDBA3;

            private global::System.Data.DataColumn columnDBA4;

            private global::System.Data.DataColumn columnDBA5;

            private global::System.Data.DataColumn columnMach1;

            private global::System.Data.DataColumn columnMach2;

            private global::System.Data.DataColumn columnMach3;

            private global::System.Data.DataColumn columnMach4;

            private global::System.Data.DataColumn columnMach5;

            private global::System.Data.DataColumn columnlblOrificePlate1;

            private global::System.Data.DataColumn columnlblOrderingCode;

            private global::System.Data.DataColumn columnlblOrifSize;

            private global::System.Data.DataColumn columnlblPipeSch;

            private global::System.Data.DataColumn columnlblCv;

            private global::System.Data.DataColumn columnlblPlateType;

            private global::System.Data.DataColumn columnOrderingCode1;

            private global::System.Data.DataColumn columnPipeSize1;

            private global::System.Data.DataColumn columnPipeSch1;

            private global::System.Data.DataColumn columnCv1;

            private global::System.Data.DataColumn columnPlateType1;

            private global::System.Data.DataColumn columnPipeInSch;

            private global::System.Data.DataColumn columnPageNumber;

            private global::System.Data.DataColumn columnFooterDesc;

            private global::System.Data.DataColumn columnFooterDescLbl;

            private global::System.Data.DataColumn columnWatermark;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOrificeDataTable() {
                this.TableName = "dtOrifice";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn PlantColumn {
                get {
                    return this.columnPlant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitNoColumn {
                get {
                    return this.columnUnitNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinePIDNoColumn {
                get {
                    return this.columnLinePIDNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiteColumn {
                get {
                    return this.columnSite;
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
            public global::System.Data.DataColumn TagNoColumn {
                get {
                    return this.columnTagNo;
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
            public global::System.Data.DataColumn SubmittedByColumn {
                get {
                    return this.columnSubmittedBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyColumn {
                get {
                    return this.columnCompany;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactInfoColumn {
                get {
                    return this.columnContactInfo;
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
            public global::System.Data.DataColumn LineIDColumn {
                get {
                    return this.columnLineID;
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
            public global::System.Data.DataColumn lblValveDataColumn {
                get {
                    return this.columnlblValveData;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblModelNoColumn {
                get {
                    return this.columnlblModelNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblTrimTypeColumn {
                get {
                    return this.columnlblTrimType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblTrimRatedCvColumn {
                get {
                    return this.columnlblTrimRatedCv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSizeColumn {
                get {
                    return this.columnlblSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelNoColumn {
                get {
                    return this.columnModelNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimTypeColumn {
                get {
                    return this.columnTrimType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RatedCvColumn {
                get {
                    return this.columnRatedCv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSizeColumn {
                get {
                    return this.columnValveSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeInSizeColumn {
                get {
                    return this.columnPipeInSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeOutSizeColumn {
                get {
                    return this.columnPipeOutSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblFlowRateColumn {
                get {
                    return this.columnlblFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblP1SystemColumn {
                get {
                    return this.columnlblP1System;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPi1SystemColumn {
                get {
                    return this.columnlblPi1System;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblP2SystemColumn {
                get {
                    return this.columnlblP2System;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRate1Column {
                get {
                    return this.columnFlowRate1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPress1Column {
                get {
                    return this.columnInletPress1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntermediatePress1Column {
                get {
                    return this.columnIntermediatePress1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPress1Column {
                get {
                    return this.columnOutletPress1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRate2Column {
                get {
                    return this.columnFlowRate2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPress2Column {
                get {
                    return this.columnInletPress2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntermediatePress2Column {
                get {
                    return this.columnIntermediatePress2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPress2Column {
                get {
                    return this.columnOutletPress2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRate3Column {
                get {
                    return this.columnFlowRate3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPress3Column {
                get {
                    return this.columnInletPress3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntermediatePress3Column {
                get {
                    return this.columnIntermediatePress3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPress3Column {
                get {
                    return this.columnOutletPress3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRate4Column {
                get {
                    return this.columnFlowRate4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPress4Column {
                get {
                    return this.columnInletPress4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntermediatePress4Column {
                get {
                    return this.columnIntermediatePress4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPress4Column {
                get {
                    return this.columnOutletPress4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRate5Column {
                get {
                    return this.columnFlowRate5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPress5Column {
                get {
                    return this.columnInletPress5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntermediatePress5Column {
                get {
                    return this.columnIntermediatePress5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPress5Column {
                get {
                    return this.columnOutletPress5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRateUnitColumn {
                get {
                    return this.columnFlowRateUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureUnitColumn {
                get {
                    return this.columnPressureUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblValvReqCVColumn {
                get {
                    return this.columnlblValvReqCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblDBAColumn {
                get {
                    return this.columnlblDBA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblMachColumn {
                get {
                    return this.columnlblMach;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReqCv1Column {
                get {
                    return this.columnReqCv1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReqCv2Column {
                get {
                    return this.columnReqCv2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReqCv3Column {
                get {
                    return this.columnReqCv3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReqCv4Column {
                get {
                    return this.columnReqCv4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReqCv5Column {
                get {
                    return this.columnReqCv5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBA1Column {
                get {
                    return this.columnDBA1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBA2Column {
                get {
                    return this.columnDBA2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBA3Column {
                get {
                    return this.columnDBA3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBA4Column {
                get {
                    return this.columnDBA4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBA5Column {
                get {
                    return this.columnDBA5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mach1Column {
                get {
                    return this.columnMach1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mach2Column {
                get {
                    return this.columnMach2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mach3Column {
                get {
                    return this.columnMach3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mach4Column {
                get {
                    return this.columnMach4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mach5Column {
                get {
                    return this.columnMach5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOrificePlate1Column {
                get {
                    return this.columnlblOrificePlate1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOrderingCodeColumn {
                get {
                    return this.columnlblOrderingCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOrifSizeColumn {
                get {
                    return this.columnlblOrifSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPipeSchColumn {
                get {
                    return this.columnlblPipeSch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCvColumn {
                get {
                    return this.columnlblCv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPlateTypeColumn {
                get {
                    return this.columnlblPlateType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderingCode1Column {
                get {
                    return this.columnOrderingCode1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeSize1Column {
                get {
                    return this.columnPipeSize1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeSch1Column {
                get {
                    return this.columnPipeSch1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cv1Column {
                get {
                    return this.columnCv1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlateType1Column {
                get {
                    return this.columnPlateType1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeInSchColumn {
                get {
                    return this.columnPipeInSch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PageNumberColumn {
                get {
                    return this.columnPageNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FooterDescColumn {
                get {
                    return this.columnFooterDesc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FooterDescLblColumn {
                get {
                    return this.columnFooterDescLbl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatermarkColumn {
                get {
                    return this.columnWatermark;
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
            public dtOrificeRow this[int index] {
                get {
                    return ((dtOrificeRow)(this.Rows[index]));
                }
            }

            public event dtOrificeRowChangeEventHandler dtOrificeRowChanging;

            public event dtOrificeRowChangeEventHandler dtOrificeRowChanged;

            public event dtOrificeRowChangeEventHandler dtOrificeRowDeleting;

            public event dtOrificeRowChangeEventHandler dtOrificeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtOrificeRow(dtOrificeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtOrificeDataTable cln = ((dtOrificeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtOrificeDataTable();
            }
        }

        public partial class dtOrificeRow : global::System.Data.DataRow {

            private dtOrificeDataTable tabledtOrifice;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtOrificeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtOrifice = ((dtOrificeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageVal {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ImageValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageVal\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ImageValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuildVersion {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.BuildVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuildVersion\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.BuildVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plant {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Plant\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.UnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.LinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinePIDNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.LinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Site {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.SiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Site\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.SiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Application {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Application\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.TagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.TagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuoteNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.QuoteNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuoteNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.QuoteNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRev {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ItemRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRev\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ItemRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRevDate\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.CustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerRFQ {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.CustomerRFQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerRFQ\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.CustomerRFQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjName\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.EndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndUser\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.EndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.SubmittedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubmittedBy\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.SubmittedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Company\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.CompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactInfo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPlant {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblPlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPlant\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblPlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblUnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnitNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblUnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblLinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLinePIDNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblLinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSite {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSite\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblSiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblApplication {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblApplication\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQty {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQty\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblTagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTagNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblTagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQuoteNoRev {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblQuoteNoRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQuoteNoRev\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblQuoteNoRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemDesc\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemRevDate\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustomer {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblCustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustomer\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblCustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustRfqRev {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblCustRfqRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustRfqRev\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblCustRfqRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblProjName\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblEndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblEndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblEndUser\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblEndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSubmittalBy {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblSubmittalByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSubmittalBy\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblSubmittalByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCompany {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblCompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCompany\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblCompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblContactInfo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblReportName {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblReportNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblReportName\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblReportNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LineID {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.LineIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineID\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.LineIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblPrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPrimaryLineItemDesc\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblPrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryLineItemDesc\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblValveData {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblValveDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblValveData\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblValveDataColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblModelNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblModelNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblModelNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblModelNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTrimType {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblTrimTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTrimType\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblTrimTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTrimRatedCv {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblTrimRatedCvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTrimRatedCv\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblTrimRatedCvColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSize {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSize\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModelNo {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ModelNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModelNo\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ModelNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimType {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.TrimTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimType\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.TrimTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RatedCv {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.RatedCvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RatedCv\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.RatedCvColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSize {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ValveSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSize\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ValveSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeInSize {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PipeInSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeInSize\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PipeInSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeOutSize {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PipeOutSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeOutSize\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PipeOutSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFlowRate\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblP1System {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblP1SystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblP1System\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblP1SystemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPi1System {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblPi1SystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPi1System\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblPi1SystemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblP2System {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblP2SystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblP2System\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblP2SystemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FlowRate1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FlowRate1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPress1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.InletPress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPress1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.InletPress1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IntermediatePress1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.IntermediatePress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IntermediatePress1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.IntermediatePress1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPress1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.OutletPress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPress1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.OutletPress1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate2 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FlowRate2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate2\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FlowRate2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPress2 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.InletPress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPress2\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.InletPress2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IntermediatePress2 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.IntermediatePress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IntermediatePress2\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.IntermediatePress2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPress2 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.OutletPress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPress2\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.OutletPress2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate3 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FlowRate3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate3\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FlowRate3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPress3 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.InletPress3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPress3\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.InletPress3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IntermediatePress3 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.IntermediatePress3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IntermediatePress3\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.IntermediatePress3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPress3 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.OutletPress3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPress3\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.OutletPress3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate4 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FlowRate4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate4\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FlowRate4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPress4 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.InletPress4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPress4\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.InletPress4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IntermediatePress4 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.IntermediatePress4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IntermediatePress4\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.IntermediatePress4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPress4 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.OutletPress4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPress4\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.OutletPress4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate5 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FlowRate5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate5\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FlowRate5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPress5 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.InletPress5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPress5\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.InletPress5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IntermediatePress5 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.IntermediatePress5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IntermediatePress5\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.IntermediatePress5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPress5 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.OutletPress5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPress5\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.OutletPress5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRateUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FlowRateUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRateUnit\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FlowRateUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PressureUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureUnit\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PressureUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblValvReqCV {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblValvReqCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblValvReqCV\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblValvReqCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblDBA {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblDBAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblDBA\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblDBAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMach {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblMachColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMach\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblMachColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReqCv1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ReqCv1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReqCv1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ReqCv1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReqCv2 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ReqCv2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReqCv2\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ReqCv2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReqCv3 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ReqCv3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReqCv3\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ReqCv3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReqCv4 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ReqCv4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReqCv4\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ReqCv4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReqCv5 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.ReqCv5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReqCv5\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.ReqCv5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBA1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.DBA1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBA1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.DBA1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBA2 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.DBA2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBA2\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.DBA2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBA3 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.DBA3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBA3\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.DBA3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBA4 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.DBA4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBA4\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.DBA4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBA5 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.DBA5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBA5\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.DBA5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mach1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.Mach1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mach1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.Mach1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mach2 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.Mach2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mach2\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.Mach2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mach3 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.Mach3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mach3\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.Mach3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mach4 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.Mach4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mach4\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.Mach4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mach5 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.Mach5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mach5\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.Mach5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOrificePlate1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblOrificePlate1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOrificePlate1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblOrificePlate1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOrderingCode {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblOrderingCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOrderingCode\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblOrderingCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOrifSize {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblOrifSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOrifSize\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblOrifSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPipeSch {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblPipeSchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPipeSch\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblPipeSchColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCv {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblCvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCv\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblCvColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPlateType {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.lblPlateTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPlateType\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.lblPlateTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderingCode1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.OrderingCode1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderingCode1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.OrderingCode1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeSize1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PipeSize1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeSize1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PipeSize1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeSch1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PipeSch1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeSch1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PipeSch1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cv1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.Cv1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cv1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.Cv1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlateType1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PlateType1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlateType1\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PlateType1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeInSch {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PipeInSchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeInSch\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PipeInSchColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PageNumber {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.PageNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PageNumber\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.PageNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FooterDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FooterDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FooterDesc\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FooterDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FooterDescLbl {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.FooterDescLblColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FooterDescLbl\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.FooterDescLblColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Watermark {
                get {
                    try {
                        return ((string)(this[this.tabledtOrifice.WatermarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Watermark\' in table \'dtOrifice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOrifice.WatermarkColumn] = value;
                }
            }
        }

        public partial class dtOrificeRowChangeEvent : global::System.EventArgs {

            private dtOrificeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOrificeRowChangeEvent(dtOrificeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOrificeRow Row {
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

        public delegate void dtOrificeRowChangeEventHandler(object sender, dtOrificeRowChangeEvent e);
    }
}
