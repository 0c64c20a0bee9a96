namespace SmartSelect.App_Code {


    public partial class DataSet2 : global::System.Data.DataSet {

        private dtDSHAnalysisSheetDataTable tabledtDSHAnalysisSheet;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSet2() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtDSHAnalysisSheetDataTable dtDSHAnalysisSheet {
            get {
                return this.tabledtDSHAnalysisSheet;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DataSet2 cln = ((DataSet2)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtDSHAnalysisSheet = ((dtDSHAnalysisSheetDataTable)(base.Tables["dtDSHAnalysisSheet"]));
            if ((this.tabledtDSHAnalysisSheet != null)) {
                this.tabledtDSHAnalysisSheet.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSet2";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet2.xsd";
            this.EnforceConstraints = true;
            this.tabledtDSHAnalysisSheet = new dtDSHAnalysisSheetDataTable();
            base.Tables.Add(this.tabledtDSHAnalysisSheet);
        }

        public partial class dtDSHAnalysisSheetDataTable : global::System.Data.TypedTableBase<dtDSHAnalysisSheetRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDSHAnalysisSheetDataTable() {
                this.TableName = "dtDSHAnalysisSheet";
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
            public global::System.Data.DataColumn MaxSteamInFlowRateColumn {
                get {
                    return this.columnMaxSteamInFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamInFlowRateColumn {
                get {
                    return this.columnNormSteamInFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamInFlowRateColumn {
                get {
                    return this.columnMinSteamInFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamInFlowRateColumn {
                get {
                    return this.columnOtherSteamInFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamInFlowRateColumn {
                get {
                    return this.columnShutOffSteamInFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamPressColumn {
                get {
                    return this.columnMaxSteamPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamPressColumn {
                get {
                    return this.columnNormSteamPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamPressColumn {
                get {
                    return this.columnMinSteamPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamPressColumn {
                get {
                    return this.columnOtherSteamPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamPressColumn {
                get {
                    return this.columnShutOffSteamPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSWPressColumn {
                get {
                    return this.columnMaxSWPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSWPressColumn {
                get {
                    return this.columnNormSWPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSWPressColumn {
                get {
                    return this.columnMinSWPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSWPressColumn {
                get {
                    return this.columnOtherSWPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSWPressColumn {
                get {
                    return this.columnShutOffSWPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamInletTempColumn {
                get {
                    return this.columnMaxSteamInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamInletTempColumn {
                get {
                    return this.columnNormSteamInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamInletTempColumn {
                get {
                    return this.columnMinSteamInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamInletTempColumn {
                get {
                    return this.columnOtherSteamInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamInletTempColumn {
                get {
                    return this.columnShutOffSteamInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamOutletTempColumn {
                get {
                    return this.columnMaxSteamOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamOutletTempColumn {
                get {
                    return this.columnNormSteamOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamOutletTempColumn {
                get {
                    return this.columnMinSteamOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamOutletTempColumn {
                get {
                    return this.columnOtherSteamOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamOutletTempColumn {
                get {
                    return this.columnShutOffSteamOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamInVelColumn {
                get {
                    return this.columnMaxSteamInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamInVelColumn {
                get {
                    return this.columnNormSteamInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamInVelColumn {
                get {
                    return this.columnMinSteamInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamInVelColumn {
                get {
                    return this.columnOtherSteamInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamInVelColumn {
                get {
                    return this.columnShutOffSteamInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSWVelColumn {
                get {
                    return this.columnMaxSWVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSWVelColumn {
                get {
                    return this.columnNormSWVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSWVelColumn {
                get {
                    return this.columnMinSWVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSWVelColumn {
                get {
                    return this.columnOtherSWVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSWVelColumn {
                get {
                    return this.columnShutOffSWVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamOutVelColumn {
                get {
                    return this.columnMaxSteamOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamOutVelColumn {
                get {
                    return this.columnNormSteamOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamOutVelColumn {
                get {
                    return this.columnMinSteamOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamOutVelColumn {
                get {
                    return this.columnOtherSteamOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamOutVelColumn {
                get {
                    return this.columnShutOffSteamOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxRequiredCVColumn {
                get {
                    return this.columnMaxRequiredCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormRequiredCVColumn {
                get {
                    return this.columnNormRequiredCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinRequiredCVColumn {
                get {
                    return this.columnMinRequiredCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherRequiredCVColumn {
                get {
                    return this.columnOtherRequiredCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffRequiredCVColumn {
                get {
                    return this.columnShutOffRequiredCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxFlowConditionColumn {
                get {
                    return this.columnMaxFlowCondition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormFlowConditionColumn {
                get {
                    return this.columnNormFlowCondition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinFlowConditionColumn {
                get {
                    return this.columnMinFlowCondition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherFlowConditionColumn {
                get {
                    return this.columnOtherFlowCondition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffFlowConditionColumn {
                get {
                    return this.columnShutOffFlowCondition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressTempTableColumn {
                get {
                    return this.columnPressTempTable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesignPressTempColumn {
                get {
                    return this.columnDesignPressTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarndNameColumn {
                get {
                    return this.columnBarndName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblMaxColumn {
                get {
                    return this.columnlblMax;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblNormColumn {
                get {
                    return this.columnlblNorm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblMinColumn {
                get {
                    return this.columnlblMin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOtherColumn {
                get {
                    return this.columnlblOther;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblShutoffColumn {
                get {
                    return this.columnlblShutoff;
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
            public global::System.Data.DataColumn ImageValColumn {
                get {
                    return this.columnImageVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MsgFactoryNoteColumn {
                get {
                    return this.columnMsgFactoryNote;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FactoryReviewReqColumn {
                get {
                    return this.columnFactoryReviewReq;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactInfoColumn {
                get {
                    return this.columnContactInfo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackPressUsedColumn {
                get {
                    return this.columnBackPressUsed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FluidNameColumn {
                get {
                    return this.columnFluidName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DsgnPressTempColumn {
                get {
                    return this.columnDsgnPressTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutoffPressTempColumn {
                get {
                    return this.columnShutoffPressTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempUnitColumn {
                get {
                    return this.columnTempUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressUnitColumn {
                get {
                    return this.columnPressUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowUnitColumn {
                get {
                    return this.columnFlowUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VelocityUnitColumn {
                get {
                    return this.columnVelocityUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuildVersionColumn {
                get {
                    return this.columnBuildVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSWPressColumn {
                get {
                    return this.columnlblSWPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSWVelColumn {
                get {
                    return this.columnlblSWVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblVelocityColumn {
                get {
                    return this.columnlblVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOutletTempColumn {
                get {
                    return this.columnlblOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSteamInVelColumn {
                get {
                    return this.columnlblSteamInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSteamVelWithLinerColumn {
                get {
                    return this.columnlblSteamVelWithLiner;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSteamOutVelColumn {
                get {
                    return this.columnlblSteamOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblFlowCondColumn {
                get {
                    return this.columnlblFlowCond;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblShutoffPressTempColumn {
                get {
                    return this.columnlblShutoffPressTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblDsgnPressTempColumn {
                get {
                    return this.columnlblDsgnPressTemp;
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
            public global::System.Data.DataColumn lblFluidColumn {
                get {
                    return this.columnlblFluid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblUnitsColumn {
                get {
                    return this.columnlblUnits;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSteamPressColumn {
                get {
                    return this.columnlblSteamPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblInletTempColumn {
                get {
                    return this.columnlblInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblRequiredCvColumn {
                get {
                    return this.columnlblRequiredCv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblTravelColumn {
                get {
                    return this.columnlblTravel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblAllowSPLColumn {
                get {
                    return this.columnlblAllowSPL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblLineIDColumn {
                get {
                    return this.columnlblLineID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRateColumn {
                get {
                    return this.columnFlowRate;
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
            public global::System.Data.DataColumn PageNumberColumn {
                get {
                    return this.columnPageNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatermarkColumn {
                get {
                    return this.columnWatermark;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSteamInEnthalpyColumn {
                get {
                    return this.columnlblSteamInEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamInEnthalpyColumn {
                get {
                    return this.columnMaxSteamInEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamInEnthalpyColumn {
                get {
                    return this.columnNormSteamInEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamInEnthalpyColumn {
                get {
                    return this.columnMinSteamInEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamInEnthalpyColumn {
                get {
                    return this.columnOtherSteamInEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamInEnthalpyColumn {
                get {
                    return this.columnShutOffSteamInEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSteamOutEnthalpyColumn {
                get {
                    return this.columnlblSteamOutEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamOutEnthalpyColumn {
                get {
                    return this.columnMaxSteamOutEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamOutEnthalpyColumn {
                get {
                    return this.columnNormSteamOutEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamOutEnthalpyColumn {
                get {
                    return this.columnMinSteamOutEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamOutEnthalpyColumn {
                get {
                    return this.columnOtherSteamOutEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamOutEnthalpyColumn {
                get {
                    return this.columnShutOffSteamOutEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblShutOffColumn {
                get {
                    return this.columnlblShutOff;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffColumn {
                get {
                    return this.columnShutOff;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSizingPropertiesColumn {
                get {
                    return this.columnlblSizingProperties;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSteamPressureColumn {
                get {
                    return this.columnlblSteamPressure;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSaturatedTempColumn {
                get {
                    return this.columnlblSaturatedTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSaturatedTempColumn {
                get {
                    return this.columnMaxSaturatedTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSaturatedTempColumn {
                get {
                    return this.columnNormSaturatedTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSaturatedTempColumn {
                get {
                    return this.columnMinSaturatedTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSaturatedTempColumn {
                get {
                    return this.columnOtherSaturatedTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSaturatedTempColumn {
                get {
                    return this.columnShutOffSaturatedTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblInletSpecVolumeColumn {
                get {
                    return this.columnlblInletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SteamInletSpecVolumeUOMColumn {
                get {
                    return this.columnSteamInletSpecVolumeUOM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamInletSpecVolumeColumn {
                get {
                    return this.columnMaxSteamInletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamInletSpecVolumeColumn {
                get {
                    return this.columnNormSteamInletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamInletSpecVolumeColumn {
                get {
                    return this.columnMinSteamInletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamInletSpecVolumeColumn {
                get {
                    return this.columnOtherSteamInletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamInletSpecVolumeColumn {
                get {
                    return this.columnShutOffSteamInletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOutletFlowRateColumn {
                get {
                    return this.columnlblOutletFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamOutletFlowRateColumn {
                get {
                    return this.columnMaxSteamOutletFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamOutletFlowRateColumn {
                get {
                    return this.columnNormSteamOutletFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamOutletFlowRateColumn {
                get {
                    return this.columnMinSteamOutletFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamOutletFlowRateColumn {
                get {
                    return this.columnOtherSteamOutletFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamOutletFlowRateColumn {
                get {
                    return this.columnShutOffSteamOutletFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOutletSpecVolColumn {
                get {
                    return this.columnlblOutletSpecVol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamOutletSpecVolumeColumn {
                get {
                    return this.columnMaxSteamOutletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamOutletSpecVolumeColumn {
                get {
                    return this.columnNormSteamOutletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamOutletSpecVolumeColumn {
                get {
                    return this.columnMinSteamOutletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamOutletSpecVolumeColumn {
                get {
                    return this.columnOtherSteamOutletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamOutletSpecVolumeColumn {
                get {
                    return this.columnShutOffSteamOutletSpecVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSprayWaterColumn {
                get {
                    return this.columnlblSprayWater;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSWFlowRateColumn {
                get {
                    return this.columnlblSWFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSprayWaterFlowRateColumn {
                get {
                    return this.columnMaxSprayWaterFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSprayWaterFlowRateColumn {
                get {
                    return this.columnNormSprayWaterFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSprayWaterFlowRateColumn {
                get {
                    return this.columnMinSprayWaterFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSprayWaterFlowRateColumn {
                get {
                    return this.columnOtherSprayWaterFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSprayWaterFlowRateColumn {
                get {
                    return this.columnShutOffSprayWaterFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSWPressureColumn {
                get {
                    return this.columnlblSWPressure;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSWTempColumn {
                get {
                    return this.columnlblSWTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSWTempColumn {
                get {
                    return this.columnMaxSWTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSWTempColumn {
                get {
                    return this.columnNormSWTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSWTempColumn {
                get {
                    return this.columnMinSWTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSWTempColumn {
                get {
                    return this.columnOtherSWTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSWTempColumn {
                get {
                    return this.columnShutOffSWTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSWEnthalpyColumn {
                get {
                    return this.columnlblSWEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnthalpyUnitColumn {
                get {
                    return this.columnEnthalpyUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSWEnthalpyColumn {
                get {
                    return this.columnMaxSWEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSWEnthalpyColumn {
                get {
                    return this.columnNormSWEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSWEnthalpyColumn {
                get {
                    return this.columnMinSWEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSWEnthalpyColumn {
                get {
                    return this.columnOtherSWEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSWEnthalpyColumn {
                get {
                    return this.columnShutOffSWEnthalpy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSpecificGravityColumn {
                get {
                    return this.columnlblSpecificGravity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecificGravityUOMColumn {
                get {
                    return this.columnSpecificGravityUOM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSpecificGravityColumn {
                get {
                    return this.columnMaxSpecificGravity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSpecificGravityColumn {
                get {
                    return this.columnNormSpecificGravity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSpecificGravityColumn {
                get {
                    return this.columnMinSpecificGravity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSpecificGravityColumn {
                get {
                    return this.columnOtherSpecificGravity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSpecificGravityColumn {
                get {
                    return this.columnShutOffSpecificGravity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxVelocityColumn {
                get {
                    return this.columnMaxVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormVelocityColumn {
                get {
                    return this.columnNormVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinVelocityColumn {
                get {
                    return this.columnMinVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherVelocityColumn {
                get {
                    return this.columnOtherVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffVelocityColumn {
                get {
                    return this.columnShutOffVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSteamVelWithLinerColumn {
                get {
                    return this.columnMaxSteamVelWithLiner;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSteamVelWithLinerColumn {
                get {
                    return this.columnNormSteamVelWithLiner;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSteamVelWithLinerColumn {
                get {
                    return this.columnMinSteamVelWithLiner;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSteamVelWithLinerColumn {
                get {
                    return this.columnOtherSteamVelWithLiner;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSteamVelWithLinerColumn {
                get {
                    return this.columnShutOffSteamVelWithLiner;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblFlowConditionColumn {
                get {
                    return this.columnlblFlowCondition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblMinDegofSuperheatColumn {
                get {
                    return this.columnlblMinDegofSuperheat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinDegofSuperheatColumn {
                get {
                    return this.columnMinDegofSuperheat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblMinRequiredStraightLengthColumn {
                get {
                    return this.columnlblMinRequiredStraightLength;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblMinReqTempSensorsDistColumn {
                get {
                    return this.columnlblMinReqTempSensorsDist;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblContingencyColumn {
                get {
                    return this.columnlblContingency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblTurnDownRatioColumn {
                get {
                    return this.columnlblTurnDownRatio;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSWQtyReqColumn {
                get {
                    return this.columnlblSWQtyReq;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinRequiredStraightLengthColumn {
                get {
                    return this.columnMinRequiredStraightLength;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinReqTempSensorsDistColumn {
                get {
                    return this.columnMinReqTempSensorsDist;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContingencyColumn {
                get {
                    return this.columnContingency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TurnDownRatioColumn {
                get {
                    return this.columnTurnDownRatio;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblH1Column {
                get {
                    return this.columnlblH1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblH2Column {
                get {
                    return this.columnlblH2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblHwColumn {
                get {
                    return this.columnlblHw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblQsColumn {
                get {
                    return this.columnlblQs;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCalc1Column {
                get {
                    return this.columnlblCalc1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCalc2Column {
                get {
                    return this.columnlblCalc2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCalc3Column {
                get {
                    return this.columnlblCalc3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCalcQwColumn {
                get {
                    return this.columnlblCalcQw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblUnitVelInOutColumn {
                get {
                    return this.columnlblUnitVelInOut;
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
            public dtDSHAnalysisSheetRow this[int index] {
                get {
                    return ((dtDSHAnalysisSheetRow)(this.Rows[index]));
                }
            }

            public event dtDSHAnalysisSheetRowChangeEventHandler dtDSHAnalysisSheetRowChanging;

            public event dtDSHAnalysisSheetRowChangeEventHandler dtDSHAnalysisSheetRowChanged;

            public event dtDSHAnalysisSheetRowChangeEventHandler dtDSHAnalysisSheetRowDeleting;

            public event dtDSHAnalysisSheetRowChangeEventHandler dtDSHAnalysisSheetRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtDSHAnalysisSheetRow(dtDSHAnalysisSheetRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtDSHAnalysisSheetDataTable cln = ((dtDSHAnalysisSheetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtDSHAnalysisSheetDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDSHAnalysisSheetRow NewdtDSHAnalysisSheetRow() {
                return ((dtDSHAnalysisSheetRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDSHAnalysisSheetRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtDSHAnalysisSheetRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtDSHAnalysisSheetRowChanged != null)) {
                    this.dtDSHAnalysisSheetRowChanged(this, new dtDSHAnalysisSheetRowChangeEvent(((dtDSHAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtDSHAnalysisSheetRowChanging != null)) {
                    this.dtDSHAnalysisSheetRowChanging(this, new dtDSHAnalysisSheetRowChangeEvent(((dtDSHAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtDSHAnalysisSheetRowDeleted != null)) {
                    this.dtDSHAnalysisSheetRowDeleted(this, new dtDSHAnalysisSheetRowChangeEvent(((dtDSHAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtDSHAnalysisSheetRowDeleting != null)) {
                    this.dtDSHAnalysisSheetRowDeleting(this, new dtDSHAnalysisSheetRowChangeEvent(((dtDSHAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtDSHAnalysisSheetRow(dtDSHAnalysisSheetRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class dtDSHAnalysisSheetRow : global::System.Data.DataRow {

            private dtDSHAnalysisSheetDataTable tabledtDSHAnalysisSheet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtDSHAnalysisSheetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtDSHAnalysisSheet = ((dtDSHAnalysisSheetDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.TagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagNo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.TagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitNo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.UnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plant {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.PlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Plant\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.PlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Site {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.SiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Site\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.SiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuoteNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.QuoteNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuoteNo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.QuoteNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRev {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ItemRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRev\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ItemRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamInFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamInFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamInFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamInFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamInFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamInFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamInFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamInFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamInFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamInFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamInFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamInFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamInFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamInFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamInFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamInFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamInFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamInFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamInFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamInFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSWPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSWPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSWPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSWPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSWPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSWPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSWPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSWPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSWPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSWPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSWPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSWPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSWPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSWPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSWPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSWPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSWPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSWPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSWPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSWPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamInletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamInletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamInletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamInletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamInletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamOutletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamOutletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamOutletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamOutletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamOutletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamInVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamInVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamInVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamInVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamInVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSWVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSWVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSWVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSWVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSWVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSWVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSWVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSWVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSWVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSWVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSWVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSWVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSWVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSWVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSWVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSWVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSWVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSWVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSWVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSWVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamOutVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamOutVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamOutVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamOutVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamOutVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxRequiredCV\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormRequiredCV\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinRequiredCV\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherRequiredCV\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffRequiredCV\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxFlowCondition\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormFlowCondition\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinFlowCondition\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherFlowCondition\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffFlowCondition\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressTempTable {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.PressTempTableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressTempTable\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.PressTempTableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.DesignPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignPressTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.DesignPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarndName {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.BarndNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarndName\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.BarndNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMax {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMax\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblMaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblNorm {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblNormColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblNorm\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblNormColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMin {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMin\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblMinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOther {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOther\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblOtherColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblShutoff {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblShutoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblShutoff\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblShutoffColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRevDate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.CustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerRFQ {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.CustomerRFQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerRFQ\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.CustomerRFQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjName\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.EndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndUser\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.EndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Application {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Application\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.LinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinePIDNo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.LinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.SubmittedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubmittedBy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.SubmittedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Company\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.CompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageVal {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ImageValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageVal\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ImageValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsgFactoryNote {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MsgFactoryNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsgFactoryNote\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MsgFactoryNoteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FactoryReviewReq {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.FactoryReviewReqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactoryReviewReq\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.FactoryReviewReqColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactInfo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BackPressUsed {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.BackPressUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BackPressUsed\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.BackPressUsedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FluidName {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.FluidNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FluidName\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.FluidNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DsgnPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.DsgnPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DsgnPressTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.DsgnPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutoffPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutoffPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutoffPressTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutoffPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TempUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.TempUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TempUnit\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.TempUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.PressUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressUnit\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.PressUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.FlowUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowUnit\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.FlowUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VelocityUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.VelocityUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VelocityUnit\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.VelocityUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuildVersion {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.BuildVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuildVersion\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.BuildVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSWPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSWPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSWPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSWPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSWVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSWVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSWVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSWVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblVelocity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSteamInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSteamInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSteamInVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSteamInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSteamVelWithLiner {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSteamVelWithLinerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSteamVelWithLiner\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSteamVelWithLinerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSteamOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSteamOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSteamOutVel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSteamOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFlowCond {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblFlowCondColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFlowCond\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblFlowCondColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblShutoffPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblShutoffPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblShutoffPressTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblShutoffPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblDsgnPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblDsgnPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblDsgnPressTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblDsgnPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSubmittalBy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSubmittalByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSubmittalBy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSubmittalByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCompany {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblCompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCompany\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblCompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblContactInfo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblReportName {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblReportNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblReportName\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblReportNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPlant {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblPlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPlant\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblPlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblUnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnitNo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblUnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblLinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLinePIDNo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblLinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSite {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSite\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblApplication {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblApplication\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQty {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQty\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblTagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTagNo\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblTagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQuoteNoRev {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblQuoteNoRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQuoteNoRev\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblQuoteNoRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemDesc\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemRevDate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustomer {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblCustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustomer\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblCustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustRfqRev {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblCustRfqRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustRfqRev\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblCustRfqRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblProjName\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblEndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblEndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblEndUser\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblEndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFluid {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblFluidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFluid\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblFluidColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnits {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnits\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblUnitsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSteamPress {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSteamPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSteamPress\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSteamPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInletTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblRequiredCv {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblRequiredCvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblRequiredCv\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblRequiredCvColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTravel\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAllowSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblAllowSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAllowSPL\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblAllowSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLineID {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblLineIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLineID\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblLineIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.FlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.FlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblPrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPrimaryLineItemDesc\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblPrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.PrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryLineItemDesc\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.PrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PageNumber {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.PageNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PageNumber\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.PageNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Watermark {
                get {
                    try {
                        return ((byte[])(this[this.tabledtDSHAnalysisSheet.WatermarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Watermark\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.WatermarkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSteamInEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSteamInEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSteamInEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSteamInEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamInEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamInEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamInEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamInEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamInEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamInEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamInEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamInEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamInEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamInEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamInEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamInEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamInEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamInEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamInEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamInEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamInEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamInEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamInEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamInEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSteamOutEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSteamOutEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSteamOutEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSteamOutEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamOutEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamOutEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamOutEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamOutEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamOutEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamOutEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamOutEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamOutEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamOutEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamOutEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamOutEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamOutEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamOutEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamOutEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamOutEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamOutEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamOutEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamOutEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblShutOff {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblShutOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblShutOff\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblShutOffColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOff {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOff\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSizingProperties {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSizingPropertiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSizingProperties\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSizingPropertiesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSteamPressure {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSteamPressureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSteamPressure\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSteamPressureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSaturatedTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSaturatedTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSaturatedTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSaturatedTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSaturatedTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSaturatedTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSaturatedTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSaturatedTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSaturatedTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSaturatedTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSaturatedTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSaturatedTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSaturatedTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSaturatedTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSaturatedTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSaturatedTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSaturatedTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSaturatedTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSaturatedTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSaturatedTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSaturatedTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSaturatedTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSaturatedTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSaturatedTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblInletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblInletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SteamInletSpecVolumeUOM {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.SteamInletSpecVolumeUOMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SteamInletSpecVolumeUOM\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.SteamInletSpecVolumeUOMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamInletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamInletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamInletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamInletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamInletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamInletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamInletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamInletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamInletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamInletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamInletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamInletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamInletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamInletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamInletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamInletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamInletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamInletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamInletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamInletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutletFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblOutletFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutletFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblOutletFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamOutletFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamOutletFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamOutletFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamOutletFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamOutletFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamOutletFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamOutletFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamOutletFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamOutletFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamOutletFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamOutletFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamOutletFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamOutletFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamOutletFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamOutletFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamOutletFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamOutletFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutletFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamOutletFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutletFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutletSpecVol {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblOutletSpecVolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutletSpecVol\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblOutletSpecVolColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamOutletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamOutletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamOutletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamOutletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamOutletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamOutletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamOutletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamOutletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamOutletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamOutletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamOutletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamOutletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamOutletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamOutletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamOutletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamOutletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamOutletSpecVolume {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutletSpecVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamOutletSpecVolume\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamOutletSpecVolumeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSprayWater {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSprayWaterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSprayWater\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSprayWaterColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSWFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSWFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSWFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSWFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSprayWaterFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSprayWaterFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSprayWaterFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSprayWaterFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSprayWaterFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSprayWaterFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSprayWaterFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSprayWaterFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSprayWaterFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSprayWaterFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSprayWaterFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSprayWaterFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSprayWaterFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSprayWaterFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSprayWaterFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSprayWaterFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSprayWaterFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSprayWaterFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSprayWaterFlowRate\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSprayWaterFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSWPressure {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSWPressureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSWPressure\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSWPressureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSWTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSWTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSWTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSWTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSWTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSWTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSWTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSWTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSWTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSWTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSWTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSWTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSWTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSWTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSWTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSWTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSWTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSWTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSWTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSWTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSWTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSWTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSWTemp\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSWTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSWEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSWEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSWEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSWEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnthalpyUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.EnthalpyUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnthalpyUnit\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.EnthalpyUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSWEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSWEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSWEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSWEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSWEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSWEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSWEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSWEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSWEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSWEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSWEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSWEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSWEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSWEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSWEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSWEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSWEnthalpy {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSWEnthalpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSWEnthalpy\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSWEnthalpyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSpecificGravity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSpecificGravityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSpecificGravity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSpecificGravityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecificGravityUOM {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.SpecificGravityUOMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpecificGravityUOM\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.SpecificGravityUOMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSpecificGravity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSpecificGravityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSpecificGravity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSpecificGravityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSpecificGravity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSpecificGravityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSpecificGravity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSpecificGravityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSpecificGravity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSpecificGravityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSpecificGravity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSpecificGravityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSpecificGravity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSpecificGravityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSpecificGravity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSpecificGravityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSpecificGravity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSpecificGravityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSpecificGravity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSpecificGravityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxVelocity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormVelocity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinVelocity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherVelocity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffVelocity\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSteamVelWithLiner {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MaxSteamVelWithLinerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSteamVelWithLiner\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MaxSteamVelWithLinerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSteamVelWithLiner {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.NormSteamVelWithLinerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSteamVelWithLiner\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.NormSteamVelWithLinerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSteamVelWithLiner {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinSteamVelWithLinerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSteamVelWithLiner\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinSteamVelWithLinerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSteamVelWithLiner {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.OtherSteamVelWithLinerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSteamVelWithLiner\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.OtherSteamVelWithLinerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSteamVelWithLiner {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ShutOffSteamVelWithLinerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSteamVelWithLiner\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ShutOffSteamVelWithLinerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFlowCondition\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMinDegofSuperheat {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblMinDegofSuperheatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMinDegofSuperheat\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblMinDegofSuperheatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinDegofSuperheat {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinDegofSuperheatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinDegofSuperheat\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinDegofSuperheatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMinRequiredStraightLength {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblMinRequiredStraightLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMinRequiredStraightLength\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblMinRequiredStraightLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMinReqTempSensorsDist {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblMinReqTempSensorsDistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMinReqTempSensorsDist\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblMinReqTempSensorsDistColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblContingency {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblContingencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblContingency\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblContingencyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTurnDownRatio {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblTurnDownRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTurnDownRatio\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblTurnDownRatioColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSWQtyReq {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblSWQtyReqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSWQtyReq\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblSWQtyReqColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinRequiredStraightLength {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinRequiredStraightLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinRequiredStraightLength\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinRequiredStraightLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinReqTempSensorsDist {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.MinReqTempSensorsDistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinReqTempSensorsDist\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.MinReqTempSensorsDistColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contingency {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.ContingencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contingency\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.ContingencyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TurnDownRatio {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.TurnDownRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnDownRatio\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.TurnDownRatioColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblH1 {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblH1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblH1\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblH1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblH2 {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblH2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblH2\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblH2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblHw {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblHwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblHw\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblHwColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQs {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblQsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQs\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblQsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCalc1 {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblCalc1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCalc1\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblCalc1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCalc2 {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblCalc2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCalc2\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblCalc2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCalc3 {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblCalc3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCalc3\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblCalc3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCalcQw {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblCalcQwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCalcQw\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblCalcQwColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnitVelInOut {
                get {
                    try {
                        return ((string)(this[this.tabledtDSHAnalysisSheet.lblUnitVelInOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnitVelInOut\' in table \'dtDSHAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDSHAnalysisSheet.lblUnitVelInOutColumn] = value;
                }
            }
        }

        public partial class dtDSHAnalysisSheetRowChangeEvent : global::System.EventArgs {

            private dtDSHAnalysisSheetRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDSHAnalysisSheetRowChangeEvent(dtDSHAnalysisSheetRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDSHAnalysisSheetRow Row {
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

        public delegate void dtDSHAnalysisSheetRowChangeEventHandler(object sender, dtDSHAnalysisSheetRowChangeEvent e);
    }
}
