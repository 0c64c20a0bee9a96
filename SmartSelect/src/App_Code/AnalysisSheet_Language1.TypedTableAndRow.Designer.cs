namespace SmartSelect.App_Code {


    public partial class AnalysisSheet_Language1 : global::System.Data.DataSet {

        private dtAnalysisSheetDataTable tabledtAnalysisSheet;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AnalysisSheet_Language1() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtAnalysisSheetDataTable dtAnalysisSheet {
            get {
                return this.tabledtAnalysisSheet;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            AnalysisSheet_Language1 cln = ((AnalysisSheet_Language1)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtAnalysisSheet = ((dtAnalysisSheetDataTable)(base.Tables["dtAnalysisSheet"]));
            if ((this.tabledtAnalysisSheet != null)) {
                this.tabledtAnalysisSheet.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AnalysisSheet_Language1";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/AnalysisSheet_Language1.xsd";
            this.EnforceConstraints = true;
            this.tabledtAnalysisSheet = new dtAnalysisSheetDataTable();
            base.Tables.Add(this.tabledtAnalysisSheet);
        }

        public partial class dtAnalysisSheetDataTable : global::System.Data.TypedTableBase<dtAnalysisSheetRow> {

            private global::System.Data.DataColumn columnTagNo;

            private global::System.Data.DataColumn columnUnitNo;

            private global::System.Data.DataColumn columnPlant;

            private global::System.Data.DataColumn columnSite;

            private global::System.Data.DataColumn columnQuoteNo;

            private global::System.Data.DataColumn columnItemRev;

            private global::System.Data.DataColumn columnMaxFlowRate;

            private global::System.Data.DataColumn columnNormFlowRate;

            private global::System.Data.DataColumn columnMinFlowRate;

            private global::System.Data.DataColumn columnOtherFlowRate;

            private global::System.Data.DataColumn columnShutOffFlowRate;

            private global::System.Data.DataColumn columnMaxInletPress;

            private global::System.Data.DataColumn columnNormInletPress;

            private global::System.Data.DataColumn columnMinInletPress;

            private global::System.Data.DataColumn columnOtherInletPress;

            private global::System.Data.DataColumn columnShutOffInletPress;

            private global::System.Data.DataColumn columnMaxOutletPress;

            private global::System.Data.DataColumn columnNormOutletPress;

            private global::System.Data.DataColumn columnMinOutletPress;

            private global::System.Data.DataColumn columnOtherOutletPress;

            private global::System.Data.DataColumn columnShutOffOutletPress;

            private global::System.Data.DataColumn columnMaxInletTemp;

            private global::System.Data.DataColumn columnNormInletTemp;

            private global::System.Data.DataColumn columnMinInletTemp;

            private global::System.Data.DataColumn columnOtherInletTemp;

            private global::System.Data.DataColumn columnShutOffInletTemp;

            private global::System.Data.DataColumn columnMaxTravel;

            private global::System.Data.DataColumn columnNormTravel;

            private global::System.Data.DataColumn columnMinTravel;

            private global::System.Data.DataColumn columnOtherTravel;

            private global::System.Data.DataColumn columnShutOffTravel;

            private global::System.Data.DataColumn columnMaxOutletTemp;

            private global::System.Data.DataColumn columnNormOutletTemp;

            private global::System.Data.DataColumn columnMinOutletTemp;

            private global::System.Data.DataColumn columnOtherOutletTemp;

            private global::System.Data.DataColumn columnShutOffOutletTemp;

            private global::System.Data.DataColumn columnMaxInVel;

            private global::System.Data.DataColumn columnNormInVel;

            private global::System.Data.DataColumn columnMinInVel;

            private global::System.Data.DataColumn columnOtherInVel;

            private global::System.Data.DataColumn columnShutOffInVel;

            private global::System.Data.DataColumn columnMaxBodyVel;

            private global::System.Data.DataColumn columnNormBodyVel;

            private global::System.Data.DataColumn columnMinBodyVel;

            private global::System.Data.DataColumn columnOtherBodyVel;

            private global::System.Data.DataColumn columnShutOffBodyVel;

            private global::System.Data.DataColumn columnMaxOutVel;

            private global::System.Data.DataColumn columnNormOutVel;

            private global::System.Data.DataColumn columnMinOutVel;

            private global::System.Data.DataColumn columnOtherOutVel;

            private global::System.Data.DataColumn columnShutOffOutVel;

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

            private global::System.Data.DataColumn columnMaxCalcVelocity;

            private global::System.Data.DataColumn columnNormCalcVelocity;

            private global::System.Data.DataColumn columnMinCalcVelocity;

            private global::System.Data.DataColumn columnOtherCalcVelocity;

            private global::System.Data.DataColumn columnShutOffCalcVelocity;

            private global::System.Data.DataColumn columnMaxNoise;

            private global::System.Data.DataColumn columnNormNoise;

            private global::System.Data.DataColumn columnMinNoise;

            private global::System.Data.DataColumn columnOtherNoise;

            private global::System.Data.DataColumn columnShutOffNoise;

            private global::System.Data.DataColumn columnMaxSPL;

            private global::System.Data.DataColumn columnNormSPL;

            private global::System.Data.DataColumn columnMinSPL;

            private global::System.Data.DataColumn columnOtherSPL;

            private global::System.Data.DataColumn columnShutOffSPL;

            private global::System.Data.DataColumn columnPipeInSize;

            private global::System.Data.DataColumn columnPipeOutSize;

            private global::System.Data.DataColumn columnPipeInsulation;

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

            private global::System.Data.DataColumn columnDataColumn1;

            private global::System.Data.DataColumn columnDataColumn2;

            private global::System.Data.DataColumn columnDataColumn3;

            private global::System.Data.DataColumn columnUnit1;

            private global::System.Data.DataColumn columnUnit2;

            private global::System.Data.DataColumn columnUnit3;

            private global::System.Data.DataColumn columnMsgFactoryNote;

            private global::System.Data.DataColumn columnFactoryReviewReq;

            private global::System.Data.DataColumn columnContactInfo;

            private global::System.Data.DataColumn columnBackPressUsed;

            private global::System.Data.DataColumn columnMaxDataColumn1;

            private global::System.Data.DataColumn columnNormDataColumn1;

            private global::System.Data.DataColumn columnMinDataColumn1;

            private global::System.Data.DataColumn columnOtherDataColumn1;

            private global::System.Data.DataColumn columnShutOffDataColumn1;

            private global::System.Data.DataColumn columnMaxDataColumn2;

            private global::System.Data.DataColumn columnNormDataColumn2;

            private global::System.Data.DataColumn columnMinDataColumn2;

            private global::System.Data.DataColumn columnOtherDataColumn2;

            private global::System.Data.DataColumn columnShutOffDataColumn2;

            private global::System.Data.DataColumn columnMaxDataColumn3;

            private global::System.Data.DataColumn columnNormDataColumn3;

            private global::System.Data.DataColumn columnMinDataColumn3;

            private global::System.Data.DataColumn columnOtherDataColumn3;

            private global::System.Data.DataColumn columnShutOffDataColumn3;

            private global::System.Data.DataColumn columnFluidName;

            private global::System.Data.DataColumn columnMaxActualCavitationNo;

            private global::System.Data.DataColumn columnNormActualCavitationNo;

            private global::System.Data.DataColumn columnMinActualCavitationNo;

            private global::System.Data.DataColumn columnOtherActualCavitationNo;

            private global::System.Data.DataColumn columnShutOffActualCavitationNo;

            private global::System.Data.DataColumn columnDsgnPressTemp;

            private global::System.Data.DataColumn columnShutoffPressTemp;

            private global::System.Data.DataColumn columnInletTempUnit;

            private global::System.Data.DataColumn columnOutletPressUnit;

            private global::System.Data.DataColumn columnInletPressUnit;

            private global::System.Data.DataColumn columnFlowUnit;

            private global::System.Data.DataColumn columnOutletTempUnit;

            private global::System.Data.DataColumn columnlblActualCavitationIndex;

            private global::System.Data.DataColumn columnlblActualVelocity;

            private global::System.Data.DataColumn columnlblAdvisories;

            private global::System.Data.DataColumn columnAdvisory;

            private global::System.Data.DataColumn columnVelocityUnit;

            private global::System.Data.DataColumn columnBuildVersion;

            private global::System.Data.DataColumn columnlblOutletPress;

            private global::System.Data.DataColumn columnInVelUnit;

            private global::System.Data.DataColumn columnOutVelUnit;

            private global::System.Data.DataColumn columnBodyVelUnit;

            private global::System.Data.DataColumn columnlblVelocity;

            private global::System.Data.DataColumn columnlblOutletTemp;

            private global::System.Data.DataColumn columnlblInVel;

            private global::System.Data.DataColumn columnlblBodyVel;

            private global::System.Data.DataColumn columnlblOutVel;

            private global::System.Data.DataColumn columnlblNoise;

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

            private global::System.Data.DataColumn columnlblInletPress;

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

            private global::System.Data.DataColumn columnlblChokeDrop;

            private global::System.Data.DataColumn columnChokeDropUOM;

            private global::System.Data.DataColumn columnMaxChokeDrop;

            private global::System.Data.DataColumn columnNormChokeDrop;

            private global::System.Data.DataColumn columnMinChokeDrop;

            private global::System.Data.DataColumn columnOtherChokeDrop;

            private global::System.Data.DataColumn columnShutOffChokeDrop;

            private global::System.Data.DataColumn columnShutOffChokeDropName;

            private global::System.Data.DataColumn columnlblShutoff1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtAnalysisSheetDataTable() {
                this.TableName = "dtAnalysisSheet";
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
            public global::System.Data.DataColumn MaxFlowRateColumn {
                get {
                    return this.columnMaxFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormFlowRateColumn {
                get {
                    return this.columnNormFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinFlowRateColumn {
                get {
                    return this.columnMinFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherFlowRateColumn {
                get {
                    return this.columnOtherFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffFlowRateColumn {
                get {
                    return this.columnShutOffFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxInletPressColumn {
                get {
                    return this.columnMaxInletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormInletPressColumn {
                get {
                    return this.columnNormInletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinInletPressColumn {
                get {
                    return this.columnMinInletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherInletPressColumn {
                get {
                    return this.columnOtherInletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffInletPressColumn {
                get {
                    return this.columnShutOffInletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxOutletPressColumn {
                get {
                    return this.columnMaxOutletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormOutletPressColumn {
                get {
                    return this.columnNormOutletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinOutletPressColumn {
                get {
                    return this.columnMinOutletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherOutletPressColumn {
                get {
                    return this.columnOtherOutletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffOutletPressColumn {
                get {
                    return this.columnShutOffOutletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxInletTempColumn {
                get {
                    return this.columnMaxInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormInletTempColumn {
                get {
                    return this.columnNormInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinInletTempColumn {
                get {
                    return this.columnMinInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherInletTempColumn {
                get {
                    return this.columnOtherInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffInletTempColumn {
                get {
                    return this.columnShutOffInletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxTravelColumn {
                get {
                    return this.columnMaxTravel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormTravelColumn {
                get {
                    return this.columnNormTravel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinTravelColumn {
                get {
                    return this.columnMinTravel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherTravelColumn {
                get {
                    return this.columnOtherTravel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffTravelColumn {
                get {
                    return this.columnShutOffTravel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxOutletTempColumn {
                get {
                    return this.columnMaxOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormOutletTempColumn {
                get {
                    return this.columnNormOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinOutletTempColumn {
                get {
                    return this.columnMinOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherOutletTempColumn {
                get {
                    return this.columnOtherOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffOutletTempColumn {
                get {
                    return this.columnShutOffOutletTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxInVelColumn {
                get {
                    return this.columnMaxInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormInVelColumn {
                get {
                    return this.columnNormInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinInVelColumn {
                get {
                    return this.columnMinInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherInVelColumn {
                get {
                    return this.columnOtherInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffInVelColumn {
                get {
                    return this.columnShutOffInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxBodyVelColumn {
                get {
                    return this.columnMaxBodyVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormBodyVelColumn {
                get {
                    return this.columnNormBodyVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinBodyVelColumn {
                get {
                    return this.columnMinBodyVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherBodyVelColumn {
                get {
                    return this.columnOtherBodyVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffBodyVelColumn {
                get {
                    return this.columnShutOffBodyVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxOutVelColumn {
                get {
                    return this.columnMaxOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormOutVelColumn {
                get {
                    return this.columnNormOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinOutVelColumn {
                get {
                    return this.columnMinOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherOutVelColumn {
                get {
                    return this.columnOtherOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffOutVelColumn {
                get {
                    return this.columnShutOffOutVel;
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
            public global::System.Data.DataColumn MaxCalcVelocityColumn {
                get {
                    return this.columnMaxCalcVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormCalcVelocityColumn {
                get {
                    return this.columnNormCalcVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinCalcVelocityColumn {
                get {
                    return this.columnMinCalcVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherCalcVelocityColumn {
                get {
                    return this.columnOtherCalcVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffCalcVelocityColumn {
                get {
                    return this.columnShutOffCalcVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxNoiseColumn {
                get {
                    return this.columnMaxNoise;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormNoiseColumn {
                get {
                    return this.columnNormNoise;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinNoiseColumn {
                get {
                    return this.columnMinNoise;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherNoiseColumn {
                get {
                    return this.columnOtherNoise;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffNoiseColumn {
                get {
                    return this.columnShutOffNoise;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSPLColumn {
                get {
                    return this.columnMaxSPL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormSPLColumn {
                get {
                    return this.columnNormSPL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSPLColumn {
                get {
                    return this.columnMinSPL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSPLColumn {
                get {
                    return this.columnOtherSPL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffSPLColumn {
                get {
                    return this.columnShutOffSPL;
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
            public global::System.Data.DataColumn PipeInsulationColumn {
                get {
                    return this.columnPipeInsulation;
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
            public global::System.Data.DataColumn DataColumn1Column {
                get {
                    return this.columnDataColumn1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn2Column {
                get {
                    return this.columnDataColumn2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn3Column {
                get {
                    return this.columnDataColumn3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Unit1Column {
                get {
                    return this.columnUnit1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Unit2Column {
                get {
                    return this.columnUnit2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Unit3Column {
                get {
                    return this.columnUnit3;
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
            public global::System.Data.DataColumn MaxDataColumn1Column {
                get {
                    return this.columnMaxDataColumn1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormDataColumn1Column {
                get {
                    return this.columnNormDataColumn1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinDataColumn1Column {
                get {
                    return this.columnMinDataColumn1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherDataColumn1Column {
                get {
                    return this.columnOtherDataColumn1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffDataColumn1Column {
                get {
                    return this.columnShutOffDataColumn1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxDataColumn2Column {
                get {
                    return this.columnMaxDataColumn2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormDataColumn2Column {
                get {
                    return this.columnNormDataColumn2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinDataColumn2Column {
                get {
                    return this.columnMinDataColumn2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherDataColumn2Column {
                get {
                    return this.columnOtherDataColumn2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffDataColumn2Column {
                get {
                    return this.columnShutOffDataColumn2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxDataColumn3Column {
                get {
                    return this.columnMaxDataColumn3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormDataColumn3Column {
                get {
                    return this.columnNormDataColumn3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinDataColumn3Column {
                get {
                    return this.columnMinDataColumn3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherDataColumn3Column {
                get {
                    return this.columnOtherDataColumn3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffDataColumn3Column {
                get {
                    return this.columnShutOffDataColumn3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FluidNameColumn {
                get {
                    return this.columnFluidName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxActualCavitationNoColumn {
                get {
                    return this.columnMaxActualCavitationNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormActualCavitationNoColumn {
                get {
                    return this.columnNormActualCavitationNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinActualCavitationNoColumn {
                get {
                    return this.columnMinActualCavitationNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherActualCavitationNoColumn {
                get {
                    return this.columnOtherActualCavitationNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffActualCavitationNoColumn {
                get {
                    return this.columnShutOffActualCavitationNo;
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
            public global::System.Data.DataColumn InletTempUnitColumn {
                get {
                    return this.columnInletTempUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPressUnitColumn {
                get {
                    return this.columnOutletPressUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPressUnitColumn {
                get {
                    return this.columnInletPressUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowUnitColumn {
                get {
                    return this.columnFlowUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletTempUnitColumn {
                get {
                    return this.columnOutletTempUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblActualCavitationIndexColumn {
                get {
                    return this.columnlblActualCavitationIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblActualVelocityColumn {
                get {
                    return this.columnlblActualVelocity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblAdvisoriesColumn {
                get {
                    return this.columnlblAdvisories;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdvisoryColumn {
                get {
                    return this.columnAdvisory;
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
            public global::System.Data.DataColumn lblOutletPressColumn {
                get {
                    return this.columnlblOutletPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InVelUnitColumn {
                get {
                    return this.columnInVelUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutVelUnitColumn {
                get {
                    return this.columnOutVelUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BodyVelUnitColumn {
                get {
                    return this.columnBodyVelUnit;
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
            public global::System.Data.DataColumn lblInVelColumn {
                get {
                    return this.columnlblInVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblBodyVelColumn {
                get {
                    return this.columnlblBodyVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOutVelColumn {
                get {
                    return this.columnlblOutVel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblNoiseColumn {
                get {
                    return this.columnlblNoise;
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
            public global::System.Data.DataColumn lblInletPressColumn {
                get {
                    return this.columnlblInletPress;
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
            public global::System.Data.DataColumn lblChokeDropColumn {
                get {
                    return this.columnlblChokeDrop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChokeDropUOMColumn {
                get {
                    return this.columnChokeDropUOM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxChokeDropColumn {
                get {
                    return this.columnMaxChokeDrop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormChokeDropColumn {
                get {
                    return this.columnNormChokeDrop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinChokeDropColumn {
                get {
                    return this.columnMinChokeDrop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherChokeDropColumn {
                get {
                    return this.columnOtherChokeDrop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffChokeDropColumn {
                get {
                    return this.columnShutOffChokeDrop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutOffChokeDropNameColumn {
                get {
                    return this.columnShutOffChokeDropName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblShutoff1Column {
                get {
                    return this.columnlblShutoff1;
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
            public dtAnalysisSheetRow this[int index] {
                get {
                    return ((dtAnalysisSheetRow)(this.Rows[index]));
                }
            }

            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowChanging;

            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowChanged;

            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowDeleting;

            public event dtAnalysisSheetRowChangeEventHandler dtAnalysisSheetRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtAnalysisSheetRow(dtAnalysisSheetRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtAnalysisSheetRow NewdtAnalysisSheetRow() {
                return ((dtAnalysisSheetRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtAnalysisSheetRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtAnalysisSheetRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtAnalysisSheetRowChanged != null)) {
                    this.dtAnalysisSheetRowChanged(this, new dtAnalysisSheetRowChangeEvent(((dtAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtAnalysisSheetRowChanging != null)) {
                    this.dtAnalysisSheetRowChanging(this, new dtAnalysisSheetRowChangeEvent(((dtAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtAnalysisSheetRowDeleted != null)) {
                    this.dtAnalysisSheetRowDeleted(this, new dtAnalysisSheetRowChangeEvent(((dtAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtAnalysisSheetRowDeleting != null)) {
                    this.dtAnalysisSheetRowDeleting(this, new dtAnalysisSheetRowChangeEvent(((dtAnalysisSheetRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtAnalysisSheetRow(dtAnalysisSheetRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class dtAnalysisSheetRow : global::System.Data.DataRow {

            private dtAnalysisSheetDataTable tabledtAnalysisSheet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtAnalysisSheetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtAnalysisSheet = ((dtAnalysisSheetDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.TagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.TagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.UnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plant {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.PlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Plant\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.PlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Site {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.SiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Site\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.SiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuoteNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.QuoteNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuoteNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.QuoteNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRev {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ItemRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRev\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ItemRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxFlowRate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormFlowRate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinFlowRate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherFlowRate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffFlowRate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxInletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormInletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinInletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherInletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffInletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxOutletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormOutletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOutletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherOutletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffOutletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxInletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormInletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinInletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherInletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffInletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxTravel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormTravel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinTravel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherTravel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffTravel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxOutletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormOutletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOutletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherOutletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffOutletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxInVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormInVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinInVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherInVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffInVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxBodyVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxBodyVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxBodyVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxBodyVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormBodyVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormBodyVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormBodyVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormBodyVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinBodyVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinBodyVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinBodyVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinBodyVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherBodyVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherBodyVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherBodyVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherBodyVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffBodyVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffBodyVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffBodyVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffBodyVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxOutVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormOutVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOutVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherOutVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffOutVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxRequiredCV\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormRequiredCV\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinRequiredCV\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherRequiredCV\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffRequiredCV {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffRequiredCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffRequiredCV\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffRequiredCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxFlowCondition\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormFlowCondition\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinFlowCondition\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherFlowCondition\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffFlowCondition {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffFlowConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffFlowCondition\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffFlowConditionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxCalcVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxCalcVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxCalcVelocity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxCalcVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormCalcVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormCalcVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormCalcVelocity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormCalcVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinCalcVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinCalcVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinCalcVelocity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinCalcVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherCalcVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherCalcVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherCalcVelocity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherCalcVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffCalcVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffCalcVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffCalcVelocity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffCalcVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxNoise {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxNoiseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxNoise\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxNoiseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormNoise {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormNoiseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormNoise\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormNoiseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinNoise {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinNoiseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinNoise\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinNoiseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherNoise {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherNoiseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherNoise\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherNoiseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffNoise {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffNoiseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffNoise\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffNoiseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSPL\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSPL\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSPL\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSPL\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffSPL\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeInSize {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.PipeInSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeInSize\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.PipeInSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeOutSize {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.PipeOutSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeOutSize\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.PipeOutSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeInsulation {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.PipeInsulationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeInsulation\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.PipeInsulationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressTempTable {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.PressTempTableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressTempTable\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.PressTempTableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.DesignPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignPressTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.DesignPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarndName {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.BarndNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarndName\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.BarndNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMax {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMax\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblMaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblNorm {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblNormColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblNorm\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblNormColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMin {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMin\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblMinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOther {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOther\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblOtherColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblShutoff {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblShutoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblShutoff\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblShutoffColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRevDate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.CustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerRFQ {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.CustomerRFQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerRFQ\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.CustomerRFQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjName\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.EndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndUser\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.EndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Application {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Application\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.LinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinePIDNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.LinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.SubmittedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubmittedBy\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.SubmittedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Company\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.CompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageVal {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ImageValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageVal\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ImageValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.DataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataColumn1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.DataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.DataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataColumn2\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.DataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.DataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataColumn3\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.DataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.Unit1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.Unit1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit2 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.Unit2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit2\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.Unit2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit3 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.Unit3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit3\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.Unit3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsgFactoryNote {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MsgFactoryNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsgFactoryNote\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MsgFactoryNoteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FactoryReviewReq {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.FactoryReviewReqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactoryReviewReq\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.FactoryReviewReqColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactInfo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BackPressUsed {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.BackPressUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BackPressUsed\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.BackPressUsedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDataColumn1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormDataColumn1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinDataColumn1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherDataColumn1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffDataColumn1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDataColumn2\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormDataColumn2\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinDataColumn2\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherDataColumn2\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffDataColumn2\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDataColumn3\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormDataColumn3\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinDataColumn3\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherDataColumn3\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffDataColumn3\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FluidName {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.FluidNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FluidName\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.FluidNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxActualCavitationNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxActualCavitationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxActualCavitationNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxActualCavitationNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormActualCavitationNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormActualCavitationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormActualCavitationNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormActualCavitationNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinActualCavitationNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinActualCavitationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinActualCavitationNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinActualCavitationNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherActualCavitationNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherActualCavitationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherActualCavitationNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherActualCavitationNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffActualCavitationNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffActualCavitationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffActualCavitationNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffActualCavitationNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DsgnPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.DsgnPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DsgnPressTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.DsgnPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutoffPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutoffPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutoffPressTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutoffPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletTempUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.InletTempUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletTempUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.InletTempUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPressUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OutletPressUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPressUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OutletPressUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPressUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.InletPressUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPressUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.InletPressUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.FlowUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.FlowUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletTempUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OutletTempUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletTempUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OutletTempUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblActualCavitationIndex {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblActualCavitationIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblActualCavitationIndex\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblActualCavitationIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblActualVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblActualVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblActualVelocity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblActualVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAdvisories {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblAdvisoriesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAdvisories\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblAdvisoriesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Advisory {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.AdvisoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Advisory\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.AdvisoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VelocityUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.VelocityUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VelocityUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.VelocityUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuildVersion {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.BuildVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuildVersion\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.BuildVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InVelUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.InVelUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InVelUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.InVelUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutVelUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OutVelUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutVelUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OutVelUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BodyVelUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.BodyVelUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BodyVelUnit\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.BodyVelUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblVelocity {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblVelocity\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblVelocityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblOutletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblOutletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblInVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblInVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblBodyVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblBodyVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblBodyVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblBodyVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutVel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblOutVelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutVel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblOutVelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblNoise {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblNoiseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblNoise\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblNoiseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFlowCond {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblFlowCondColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFlowCond\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblFlowCondColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblShutoffPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblShutoffPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblShutoffPressTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblShutoffPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblDsgnPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblDsgnPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblDsgnPressTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblDsgnPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSubmittalBy {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblSubmittalByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSubmittalBy\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblSubmittalByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCompany {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblCompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCompany\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblCompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblContactInfo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblReportName {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblReportNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblReportName\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblReportNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPlant {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblPlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPlant\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblPlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblUnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnitNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblUnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblLinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLinePIDNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblLinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSite {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSite\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblSiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblApplication {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblApplication\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQty {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQty\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblTagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTagNo\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblTagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQuoteNoRev {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblQuoteNoRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQuoteNoRev\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblQuoteNoRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemDesc\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemRevDate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustomer {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblCustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustomer\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblCustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustRfqRev {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblCustRfqRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustRfqRev\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblCustRfqRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblProjName\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblEndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblEndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblEndUser\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblEndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFluid {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblFluidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFluid\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblFluidColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnits {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnits\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblUnitsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInletPress\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInletTemp\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblRequiredCv {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblRequiredCvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblRequiredCv\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblRequiredCvColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTravel\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAllowSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblAllowSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAllowSPL\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblAllowSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLineID {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblLineIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLineID\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblLineIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.FlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.FlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblPrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPrimaryLineItemDesc\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblPrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.PrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryLineItemDesc\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.PrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PageNumber {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.PageNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PageNumber\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.PageNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Watermark {
                get {
                    try {
                        return ((byte[])(this[this.tabledtAnalysisSheet.WatermarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Watermark\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.WatermarkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblChokeDrop {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblChokeDropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblChokeDrop\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblChokeDropColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChokeDropUOM {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ChokeDropUOMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChokeDropUOM\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ChokeDropUOMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxChokeDrop {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MaxChokeDropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxChokeDrop\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MaxChokeDropColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormChokeDrop {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.NormChokeDropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormChokeDrop\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.NormChokeDropColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinChokeDrop {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.MinChokeDropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinChokeDrop\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.MinChokeDropColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherChokeDrop {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.OtherChokeDropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherChokeDrop\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.OtherChokeDropColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffChokeDrop {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffChokeDropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffChokeDrop\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffChokeDropColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffChokeDropName {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.ShutOffChokeDropNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffChokeDropName\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.ShutOffChokeDropNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblShutoff1 {
                get {
                    try {
                        return ((string)(this[this.tabledtAnalysisSheet.lblShutoff1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblShutoff1\' in table \'dtAnalysisSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtAnalysisSheet.lblShutoff1Column] = value;
                }
            }
        }

        public partial class dtAnalysisSheetRowChangeEvent : global::System.EventArgs {

            private dtAnalysisSheetRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtAnalysisSheetRowChangeEvent(dtAnalysisSheetRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtAnalysisSheetRow Row {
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

        public delegate void dtAnalysisSheetRowChangeEventHandler(object sender, dtAnalysisSheetRowChangeEvent e);
    }
}
