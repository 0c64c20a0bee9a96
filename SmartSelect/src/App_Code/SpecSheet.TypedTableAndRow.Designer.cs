namespace SmartSelect.App_Code {


    public partial class SpecSheet : global::System.Data.DataSet {

        private dtServiceCondDataTable tabledtServiceCond;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SpecSheet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtServiceCondDataTable dtServiceCond {
            get {
                return this.tabledtServiceCond;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SpecSheet cln = ((SpecSheet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtServiceCond = ((dtServiceCondDataTable)(base.Tables["dtServiceCond"]));
            if ((this.tabledtServiceCond != null)) {
                this.tabledtServiceCond.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SpecSheet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SpecSheet.xsd";
            this.EnforceConstraints = true;
            this.tabledtServiceCond = new dtServiceCondDataTable();
            base.Tables.Add(this.tabledtServiceCond);
        }

        public partial class dtServiceCondDataTable : global::System.Data.TypedTableBase<dtServiceCondRow> {

            private global::System.Data.DataColumn columnMaxFlowRate;

            private global::System.Data.DataColumn columnNormFlowRate;

            private global::System.Data.DataColumn columnMinFlowRate;

            private global::System.Data.DataColumn columnOtherFlowRate;

            private global::System.Data.DataColumn columnShuttOffFlowRate;

            private global::System.Data.DataColumn columnMaxInletPress;

            private global::System.Data.DataColumn columnNormInletPress;

            private global::System.Data.DataColumn columnMinInletPress;

            private global::System.Data.DataColumn columnOtherInletPress;

            private global::System.Data.DataColumn columnShuttOffInletPress;

            private global::System.Data.DataColumn columnMaxOutletPress;

            private global::System.Data.DataColumn columnNormOutletPress;

            private global::System.Data.DataColumn columnMinOutletPress;

            private global::System.Data.DataColumn columnOtherOutletPress;

            private global::System.Data.DataColumn columnShuttOffOutletPress;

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

            private global::System.Data.DataColumn columnMaxCV;

            private global::System.Data.DataColumn columnNormCV;

            private global::System.Data.DataColumn columnMinCV;

            private global::System.Data.DataColumn columnOtherCV;

            private global::System.Data.DataColumn columnShuttOffCV;

            private global::System.Data.DataColumn columnMaxTravel;

            private global::System.Data.DataColumn columnNormTravel;

            private global::System.Data.DataColumn columnMinTravel;

            private global::System.Data.DataColumn columnOtherTravel;

            private global::System.Data.DataColumn columnShuttOffTravel;

            private global::System.Data.DataColumn columnMaxSPL;

            private global::System.Data.DataColumn columnNormSPL;

            private global::System.Data.DataColumn columnMinSPL;

            private global::System.Data.DataColumn columnOtherSPL;

            private global::System.Data.DataColumn columnShuttOffSPL;

            private global::System.Data.DataColumn columnMaxZ;

            private global::System.Data.DataColumn columnNormZ;

            private global::System.Data.DataColumn columnMinZ;

            private global::System.Data.DataColumn columnOtherZ;

            private global::System.Data.DataColumn columnShuttOffZ;

            private global::System.Data.DataColumn columnMaxInletTemp;

            private global::System.Data.DataColumn columnNormInletTemp;

            private global::System.Data.DataColumn columnMinInletTemp;

            private global::System.Data.DataColumn columnOtherInletTemp;

            private global::System.Data.DataColumn columnshuttOffInletTemp;

            private global::System.Data.DataColumn columnPipeInSize;

            private global::System.Data.DataColumn columnPipeOutSize;

            private global::System.Data.DataColumn columnPipeLineSpec;

            private global::System.Data.DataColumn columnValveType;

            private global::System.Data.DataColumn columnValveSize;

            private global::System.Data.DataColumn columnValveMaxPress;

            private global::System.Data.DataColumn columnValveManufacturerNo;

            private global::System.Data.DataColumn columnBodyBonnetMatl;

            private global::System.Data.DataColumn columnModelOrderCode;

            private global::System.Data.DataColumn columnEndConnectionIn;

            private global::System.Data.DataColumn columnValveFlgFaceFinish;

            private global::System.Data.DataColumn columnValveEndMatl;

            private global::System.Data.DataColumn columnValveFlowDirection;

            private global::System.Data.DataColumn columnBonnetType;

            private global::System.Data.DataColumn columnLubandISOValve;

            private global::System.Data.DataColumn columnValvePackMatl;

            private global::System.Data.DataColumn columnTrimType;

            private global::System.Data.DataColumn columnTrimCageType;

            private global::System.Data.DataColumn columnTrimcharacteristics;

            private global::System.Data.DataColumn columnTrimTravel;

            private global::System.Data.DataColumn columnTrimRatedCV;

            private global::System.Data.DataColumn columnTrimPlugMatl;

            private global::System.Data.DataColumn columnTrimSeatRingMatl;

            private global::System.Data.DataColumn columnTrimCage;

            private global::System.Data.DataColumn columnTrimStemMatl;

            private global::System.Data.DataColumn columnTestHydroPress;

            private global::System.Data.DataColumn columnTestAnsiClass;

            private global::System.Data.DataColumn columnTestMatlID;

            private global::System.Data.DataColumn columnDataTag;

            private global::System.Data.DataColumn columnActType;

            private global::System.Data.DataColumn columnActSetPress;

            private global::System.Data.DataColumn columnActManufacturerNo;

            private global::System.Data.DataColumn columnActSize;

            private global::System.Data.DataColumn columnActEffectiveArea;

            private global::System.Data.DataColumn columnActService;

            private global::System.Data.DataColumn columnActModulating;

            private global::System.Data.DataColumn columnActSpringNo;

            private global::System.Data.DataColumn columnActClose;

            private global::System.Data.DataColumn columnActLast;

            private global::System.Data.DataColumn columnTubing;

            private global::System.Data.DataColumn columnActMaxAllowPress;

            private global::System.Data.DataColumn columnActMinReqPress;

            private global::System.Data.DataColumn columnActAvailAirSupply;

            private global::System.Data.DataColumn columnActMaxMinPress;

            private global::System.Data.DataColumn columnActBenchRange;

            private global::System.Data.DataColumn columnActOrientation;

            private global::System.Data.DataColumn columnActOverrideType;

            private global::System.Data.DataColumn columnActAirFailValve;

            private global::System.Data.DataColumn columnActSetAt;

            private global::System.Data.DataColumn columnActLockupValve;

            private global::System.Data.DataColumn columnAirSetFilter;

            private global::System.Data.DataColumn columnAirSetPress;

            private global::System.Data.DataColumn columnAirSetMfrModel;

            private global::System.Data.DataColumn columnAirSetRange;

            private global::System.Data.DataColumn columnSwitchMfrModel;

            private global::System.Data.DataColumn columnSwitchContacts;

            private global::System.Data.DataColumn columnSwitchActuationPts;

            private global::System.Data.DataColumn columnSwitchType;

            private global::System.Data.DataColumn columnAccSolenoid;

            private global::System.Data.DataColumn columnAccPowerSupply;

            private global::System.Data.DataColumn columnAccManufacturer;

            private global::System.Data.DataColumn columnAccTagNo;

            private global::System.Data.DataColumn columnAccModelNo;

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

            private global::System.Data.DataColumn columnNotes;

            private global::System.Data.DataColumn columnImageVal;

            private global::System.Data.DataColumn columnlblMax;

            private global::System.Data.DataColumn columnlblNorm;

            private global::System.Data.DataColumn columnlblMin;

            private global::System.Data.DataColumn columnlblOther;

            private global::System.Data.DataColumn columnlblShutoff;

            private global::System.Data.DataColumn columnApplication;

            private global::System.Data.DataColumn columnQuantity;

            private global::System.Data.DataColumn columnLinePIDNo;

            private global::System.Data.DataColumn columnSubmittedBy;

            private global::System.Data.DataColumn columnCompany;

            private global::System.Data.DataColumn columnFluidName;

            private global::System.Data.DataColumn columnCritPress;

            private global::System.Data.DataColumn columnPressUOM;

            private global::System.Data.DataColumn columnFlowRate;

            private global::System.Data.DataColumn columnDsgnPressTemp;

            private global::System.Data.DataColumn columnEndConnectionOut;

            private global::System.Data.DataColumn columnlblEndConnIn;

            private global::System.Data.DataColumn columnlblEndConnOut;

            private global::System.Data.DataColumn columnLubeType;

            private global::System.Data.DataColumn columnFlowUnit;

            private global::System.Data.DataColumn columnInletPressUnit;

            private global::System.Data.DataColumn columnOutletPressUnit;

            private global::System.Data.DataColumn columnInletTempUnit;

            private global::System.Data.DataColumn columnPressUnit;

            private global::System.Data.DataColumn columnDataColumn1;

            private global::System.Data.DataColumn columnDataColumn2;

            private global::System.Data.DataColumn columnDataColumn3;

            private global::System.Data.DataColumn columnUnit1;

            private global::System.Data.DataColumn columnUnit2;

            private global::System.Data.DataColumn columnUnit3;

            private global::System.Data.DataColumn columnMsgFactoryNote;

            private global::System.Data.DataColumn columnFactoryReviewReq;

            private global::System.Data.DataColumn columnCustomPressClass;

            private global::System.Data.DataColumn columnCustomBodyBntMatl;

            private global::System.Data.DataColumn columnCustomEndConn;

            private global::System.Data.DataColumn columnCustomPacking;

            private global::System.Data.DataColumn columnCustomPlugMatl;

            private global::System.Data.DataColumn columnCustomSeatRingMatl;

            private global::System.Data.DataColumn columnCustomCageMatl;

            private global::System.Data.DataColumn columnCustomStemMatl;

            private global::System.Data.DataColumn columnPosMfrModel;

            private global::System.Data.DataColumn columnPosInputSignal;

            private global::System.Data.DataColumn columnPosOnIncrSignal;

            private global::System.Data.DataColumn columnPosType;

            private global::System.Data.DataColumn columnPosGauge;

            private global::System.Data.DataColumn columnPosChamChar;

            private global::System.Data.DataColumn columnPosFeedback;

            private global::System.Data.DataColumn columnSolMfrModel;

            private global::System.Data.DataColumn columnSolQtyType;

            private global::System.Data.DataColumn columnSolVoltage;

            private global::System.Data.DataColumn columnVolBooster;

            private global::System.Data.DataColumn columnVolTank;

            private global::System.Data.DataColumn columnPressController;

            private global::System.Data.DataColumn columnMode;

            private global::System.Data.DataColumn columnInputRange;

            private global::System.Data.DataColumn columnAction;

            private global::System.Data.DataColumn columnOutput;

            private global::System.Data.DataColumn columnOptions;

            private global::System.Data.DataColumn columnMounting;

            private global::System.Data.DataColumn columnOrderCode;

            private global::System.Data.DataColumn columnBackPressUsed;

            private global::System.Data.DataColumn columnContactInfo;

            private global::System.Data.DataColumn columnFlorXT;

            private global::System.Data.DataColumn columnDesgTemp;

            private global::System.Data.DataColumn columnCriticalPressUOM;

            private global::System.Data.DataColumn columnCustomVolBooster;

            private global::System.Data.DataColumn columnCustomVolTank;

            private global::System.Data.DataColumn columnCustomLockupValve;

            private global::System.Data.DataColumn columnCustomPosMfrModel;

            private global::System.Data.DataColumn columnCustomPosInputSignal;

            private global::System.Data.DataColumn columnCustomAirSetMfrModel;

            private global::System.Data.DataColumn columnCustomAirSetRange;

            private global::System.Data.DataColumn columnCustomSolMfrModel;

            private global::System.Data.DataColumn columnCustomSolVoltage;

            private global::System.Data.DataColumn columnCustomLimitSwitchMfrModel;

            private global::System.Data.DataColumn columnCustomLimitSwitchContactRating;

            private global::System.Data.DataColumn columnCustomLimitSwitchType;

            private global::System.Data.DataColumn columnShutoffPress;

            private global::System.Data.DataColumn columnShutoffTemp;

            private global::System.Data.DataColumn columnBuildVersion;

            private global::System.Data.DataColumn columnlblOutletPress;

            private global::System.Data.DataColumn columnlblVolBooster;

            private global::System.Data.DataColumn columnlblVolTank;

            private global::System.Data.DataColumn columnlblPressControl;

            private global::System.Data.DataColumn columnlblMode;

            private global::System.Data.DataColumn columnlblInputRange;

            private global::System.Data.DataColumn columnlblAction;

            private global::System.Data.DataColumn columnlblOutput;

            private global::System.Data.DataColumn columnlblOptions;

            private global::System.Data.DataColumn columnlblMounting;

            private global::System.Data.DataColumn columnlblOrderCode;

            private global::System.Data.DataColumn columnEquipLocn;

            private global::System.Data.DataColumn columnAmbTemp;

            private global::System.Data.DataColumn columnAreaClassification;

            private global::System.Data.DataColumn columnPEDCategory;

            private global::System.Data.DataColumn columnCustomFluidName;

            private global::System.Data.DataColumn columnCustomPipeIn;

            private global::System.Data.DataColumn columnCustomPipeOut;

            private global::System.Data.DataColumn columnCustomCageType;

            private global::System.Data.DataColumn columnCustomTrimChar;

            private global::System.Data.DataColumn columnCustomAreaClassification;

            private global::System.Data.DataColumn columnCustomActType;

            private global::System.Data.DataColumn columnCustomRatedCv;

            private global::System.Data.DataColumn columnDataColumn4;

            private global::System.Data.DataColumn columnCustomMaxAllowPress;

            private global::System.Data.DataColumn columnCustomMinReqPress;

            private global::System.Data.DataColumn columnfluidtype;

            private global::System.Data.DataColumn columnPrimaryLineItemDesc;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtServiceCondDataTable() {
                this.TableName = "dtServiceCond";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn ShuttOffFlowRateColumn {
                get {
                    return this.columnShuttOffFlowRate;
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
            public global::System.Data.DataColumn ShuttOffInletPressColumn {
                get {
                    return this.columnShuttOffInletPress;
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
            public global::System.Data.DataColumn ShuttOffOutletPressColumn {
                get {
                    return this.columnShuttOffOutletPress;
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
            public global::System.Data.DataColumn MaxCVColumn {
                get {
                    return this.columnMaxCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormCVColumn {
                get {
                    return this.columnNormCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinCVColumn {
                get {
                    return this.columnMinCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherCVColumn {
                get {
                    return this.columnOtherCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShuttOffCVColumn {
                get {
                    return this.columnShuttOffCV;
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
            public global::System.Data.DataColumn ShuttOffTravelColumn {
                get {
                    return this.columnShuttOffTravel;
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
            public global::System.Data.DataColumn ShuttOffSPLColumn {
                get {
                    return this.columnShuttOffSPL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxZColumn {
                get {
                    return this.columnMaxZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormZColumn {
                get {
                    return this.columnNormZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinZColumn {
                get {
                    return this.columnMinZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherZColumn {
                get {
                    return this.columnOtherZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShuttOffZColumn {
                get {
                    return this.columnShuttOffZ;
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
            public global::System.Data.DataColumn shuttOffInletTempColumn {
                get {
                    return this.columnshuttOffInletTemp;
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
            public global::System.Data.DataColumn PipeLineSpecColumn {
                get {
                    return this.columnPipeLineSpec;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveTypeColumn {
                get {
                    return this.columnValveType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSizeColumn {
                get {
                    return this.columnValveSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveMaxPressColumn {
                get {
                    return this.columnValveMaxPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveManufacturerNoColumn {
                get {
                    return this.columnValveManufacturerNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BodyBonnetMatlColumn {
                get {
                    return this.columnBodyBonnetMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelOrderCodeColumn {
                get {
                    return this.columnModelOrderCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndConnectionInColumn {
                get {
                    return this.columnEndConnectionIn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveFlgFaceFinishColumn {
                get {
                    return this.columnValveFlgFaceFinish;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveEndMatlColumn {
                get {
                    return this.columnValveEndMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveFlowDirectionColumn {
                get {
                    return this.columnValveFlowDirection;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BonnetTypeColumn {
                get {
                    return this.columnBonnetType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LubandISOValveColumn {
                get {
                    return this.columnLubandISOValve;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValvePackMatlColumn {
                get {
                    return this.columnValvePackMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimTypeColumn {
                get {
                    return this.columnTrimType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimCageTypeColumn {
                get {
                    return this.columnTrimCageType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimcharacteristicsColumn {
                get {
                    return this.columnTrimcharacteristics;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimTravelColumn {
                get {
                    return this.columnTrimTravel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimRatedCVColumn {
                get {
                    return this.columnTrimRatedCV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimPlugMatlColumn {
                get {
                    return this.columnTrimPlugMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimSeatRingMatlColumn {
                get {
                    return this.columnTrimSeatRingMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimCageColumn {
                get {
                    return this.columnTrimCage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrimStemMatlColumn {
                get {
                    return this.columnTrimStemMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TestHydroPressColumn {
                get {
                    return this.columnTestHydroPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TestAnsiClassColumn {
                get {
                    return this.columnTestAnsiClass;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TestMatlIDColumn {
                get {
                    return this.columnTestMatlID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataTagColumn {
                get {
                    return this.columnDataTag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActTypeColumn {
                get {
                    return this.columnActType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActSetPressColumn {
                get {
                    return this.columnActSetPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActManufacturerNoColumn {
                get {
                    return this.columnActManufacturerNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActSizeColumn {
                get {
                    return this.columnActSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActEffectiveAreaColumn {
                get {
                    return this.columnActEffectiveArea;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActServiceColumn {
                get {
                    return this.columnActService;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActModulatingColumn {
                get {
                    return this.columnActModulating;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActSpringNoColumn {
                get {
                    return this.columnActSpringNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActCloseColumn {
                get {
                    return this.columnActClose;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActLastColumn {
                get {
                    return this.columnActLast;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TubingColumn {
                get {
                    return this.columnTubing;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActMaxAllowPressColumn {
                get {
                    return this.columnActMaxAllowPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActMinReqPressColumn {
                get {
                    return this.columnActMinReqPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActAvailAirSupplyColumn {
                get {
                    return this.columnActAvailAirSupply;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActMaxMinPressColumn {
                get {
                    return this.columnActMaxMinPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActBenchRangeColumn {
                get {
                    return this.columnActBenchRange;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActOrientationColumn {
                get {
                    return this.columnActOrientation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActOverrideTypeColumn {
                get {
                    return this.columnActOverrideType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActAirFailValveColumn {
                get {
                    return this.columnActAirFailValve;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActSetAtColumn {
                get {
                    return this.columnActSetAt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActLockupValveColumn {
                get {
                    return this.columnActLockupValve;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AirSetFilterColumn {
                get {
                    return this.columnAirSetFilter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AirSetPressColumn {
                get {
                    return this.columnAirSetPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AirSetMfrModelColumn {
                get {
                    return this.columnAirSetMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AirSetRangeColumn {
                get {
                    return this.columnAirSetRange;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwitchMfrModelColumn {
                get {
                    return this.columnSwitchMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwitchContactsColumn {
                get {
                    return this.columnSwitchContacts;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwitchActuationPtsColumn {
                get {
                    return this.columnSwitchActuationPts;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwitchTypeColumn {
                get {
                    return this.columnSwitchType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccSolenoidColumn {
                get {
                    return this.columnAccSolenoid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccPowerSupplyColumn {
                get {
                    return this.columnAccPowerSupply;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccManufacturerColumn {
                get {
                    return this.columnAccManufacturer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccTagNoColumn {
                get {
                    return this.columnAccTagNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccModelNoColumn {
                get {
                    return this.columnAccModelNo;
                }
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
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.columnNotes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageValColumn {
                get {
                    return this.columnImageVal;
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
            public global::System.Data.DataColumn FluidNameColumn {
                get {
                    return this.columnFluidName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CritPressColumn {
                get {
                    return this.columnCritPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressUOMColumn {
                get {
                    return this.columnPressUOM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowRateColumn {
                get {
                    return this.columnFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DsgnPressTempColumn {
                get {
                    return this.columnDsgnPressTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndConnectionOutColumn {
                get {
                    return this.columnEndConnectionOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblEndConnInColumn {
                get {
                    return this.columnlblEndConnIn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblEndConnOutColumn {
                get {
                    return this.columnlblEndConnOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LubeTypeColumn {
                get {
                    return this.columnLubeType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowUnitColumn {
                get {
                    return this.columnFlowUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPressUnitColumn {
                get {
                    return this.columnInletPressUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutletPressUnitColumn {
                get {
                    return this.columnOutletPressUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletTempUnitColumn {
                get {
                    return this.columnInletTempUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressUnitColumn {
                get {
                    return this.columnPressUnit;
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
            public global::System.Data.DataColumn CustomPressClassColumn {
                get {
                    return this.columnCustomPressClass;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomBodyBntMatlColumn {
                get {
                    return this.columnCustomBodyBntMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomEndConnColumn {
                get {
                    return this.columnCustomEndConn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomPackingColumn {
                get {
                    return this.columnCustomPacking;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomPlugMatlColumn {
                get {
                    return this.columnCustomPlugMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomSeatRingMatlColumn {
                get {
                    return this.columnCustomSeatRingMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomCageMatlColumn {
                get {
                    return this.columnCustomCageMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomStemMatlColumn {
                get {
                    return this.columnCustomStemMatl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosMfrModelColumn {
                get {
                    return this.columnPosMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosInputSignalColumn {
                get {
                    return this.columnPosInputSignal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosOnIncrSignalColumn {
                get {
                    return this.columnPosOnIncrSignal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosTypeColumn {
                get {
                    return this.columnPosType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosGaugeColumn {
                get {
                    return this.columnPosGauge;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosChamCharColumn {
                get {
                    return this.columnPosChamChar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosFeedbackColumn {
                get {
                    return this.columnPosFeedback;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SolMfrModelColumn {
                get {
                    return this.columnSolMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SolQtyTypeColumn {
                get {
                    return this.columnSolQtyType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SolVoltageColumn {
                get {
                    return this.columnSolVoltage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolBoosterColumn {
                get {
                    return this.columnVolBooster;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolTankColumn {
                get {
                    return this.columnVolTank;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressControllerColumn {
                get {
                    return this.columnPressController;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModeColumn {
                get {
                    return this.columnMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputRangeColumn {
                get {
                    return this.columnInputRange;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActionColumn {
                get {
                    return this.columnAction;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutputColumn {
                get {
                    return this.columnOutput;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionsColumn {
                get {
                    return this.columnOptions;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MountingColumn {
                get {
                    return this.columnMounting;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderCodeColumn {
                get {
                    return this.columnOrderCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackPressUsedColumn {
                get {
                    return this.columnBackPressUsed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactInfoColumn {
                get {
                    return this.columnContactInfo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlorXTColumn {
                get {
                    return this.columnFlorXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesgTempColumn {
                get {
                    return this.columnDesgTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CriticalPressUOMColumn {
                get {
                    return this.columnCriticalPressUOM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomVolBoosterColumn {
                get {
                    return this.columnCustomVolBooster;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomVolTankColumn {
                get {
                    return this.columnCustomVolTank;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomLockupValveColumn {
                get {
                    return this.columnCustomLockupValve;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomPosMfrModelColumn {
                get {
                    return this.columnCustomPosMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomPosInputSignalColumn {
                get {
                    return this.columnCustomPosInputSignal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomAirSetMfrModelColumn {
                get {
                    return this.columnCustomAirSetMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomAirSetRangeColumn {
                get {
                    return this.columnCustomAirSetRange;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomSolMfrModelColumn {
                get {
                    return this.columnCustomSolMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomSolVoltageColumn {
                get {
                    return this.columnCustomSolVoltage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomLimitSwitchMfrModelColumn {
                get {
                    return this.columnCustomLimitSwitchMfrModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomLimitSwitchContactRatingColumn {
                get {
                    return this.columnCustomLimitSwitchContactRating;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomLimitSwitchTypeColumn {
                get {
                    return this.columnCustomLimitSwitchType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutoffPressColumn {
                get {
                    return this.columnShutoffPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShutoffTempColumn {
                get {
                    return this.columnShutoffTemp;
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
            public global::System.Data.DataColumn lblVolBoosterColumn {
                get {
                    return this.columnlblVolBooster;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblVolTankColumn {
                get {
                    return this.columnlblVolTank;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPressControlColumn {
                get {
                    return this.columnlblPressControl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblModeColumn {
                get {
                    return this.columnlblMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblInputRangeColumn {
                get {
                    return this.columnlblInputRange;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblActionColumn {
                get {
                    return this.columnlblAction;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOutputColumn {
                get {
                    return this.columnlblOutput;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOptionsColumn {
                get {
                    return this.columnlblOptions;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblMountingColumn {
                get {
                    return this.columnlblMounting;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblOrderCodeColumn {
                get {
                    return this.columnlblOrderCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EquipLocnColumn {
                get {
                    return this.columnEquipLocn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmbTempColumn {
                get {
                    return this.columnAmbTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaClassificationColumn {
                get {
                    return this.columnAreaClassification;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PEDCategoryColumn {
                get {
                    return this.columnPEDCategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomFluidNameColumn {
                get {
                    return this.columnCustomFluidName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomPipeInColumn {
                get {
                    return this.columnCustomPipeIn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomPipeOutColumn {
                get {
                    return this.columnCustomPipeOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomCageTypeColumn {
                get {
                    return this.columnCustomCageType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomTrimCharColumn {
                get {
                    return this.columnCustomTrimChar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomAreaClassificationColumn {
                get {
                    return this.columnCustomAreaClassification;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomActTypeColumn {
                get {
                    return this.columnCustomActType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomRatedCvColumn {
                get {
                    return this.columnCustomRatedCv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn4Column {
                get {
                    return this.columnDataColumn4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomMaxAllowPressColumn {
                get {
                    return this.columnCustomMaxAllowPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomMinReqPressColumn {
                get {
                    return this.columnCustomMinReqPress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fluidtypeColumn {
                get {
                    return this.columnfluidtype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrimaryLineItemDescColumn {
                get {
                    return this.columnPrimaryLineItemDesc;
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
            public dtServiceCondRow this[int index] {
                get {
                    return ((dtServiceCondRow)(this.Rows[index]));
                }
            }

            public event dtServiceCondRowChangeEventHandler dtServiceCondRowChanging;

            public event dtServiceCondRowChangeEventHandler dtServiceCondRowChanged;

            public event dtServiceCondRowChangeEventHandler dtServiceCondRowDeleting;

            public event dtServiceCondRowChangeEventHandler dtServiceCondRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtServiceCondRow(dtServiceCondRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtServiceCondDataTable cln = ((dtServiceCondDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtServiceCondDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtServiceCondRow NewdtServiceCondRow() {
                return ((dtServiceCondRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtServiceCondRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtServiceCondRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtServiceCondRowChanged != null)) {
                    this.dtServiceCondRowChanged(this, new dtServiceCondRowChangeEvent(((dtServiceCondRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtServiceCondRowChanging != null)) {
                    this.dtServiceCondRowChanging(this, new dtServiceCondRowChangeEvent(((dtServiceCondRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtServiceCondRowDeleted != null)) {
                    this.dtServiceCondRowDeleted(this, new dtServiceCondRowChangeEvent(((dtServiceCondRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtServiceCondRowDeleting != null)) {
                    this.dtServiceCondRowDeleting(this, new dtServiceCondRowChangeEvent(((dtServiceCondRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtServiceCondRow(dtServiceCondRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class dtServiceCondRow : global::System.Data.DataRow {

            private dtServiceCondDataTable tabledtServiceCond;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtServiceCondRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtServiceCond = ((dtServiceCondDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxFlowRate\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormFlowRate\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinFlowRate\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherFlowRate\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShuttOffFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShuttOffFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShuttOffFlowRate\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShuttOffFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxInletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormInletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinInletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherInletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShuttOffInletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShuttOffInletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShuttOffInletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShuttOffInletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxOutletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormOutletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOutletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherOutletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShuttOffOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShuttOffOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShuttOffOutletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShuttOffOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDataColumn1\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormDataColumn1\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinDataColumn1\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherDataColumn1\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffDataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShutOffDataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffDataColumn1\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShutOffDataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDataColumn2\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormDataColumn2\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinDataColumn2\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherDataColumn2\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffDataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShutOffDataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffDataColumn2\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShutOffDataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxDataColumn3\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormDataColumn3\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinDataColumn3\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherDataColumn3\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutOffDataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShutOffDataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutOffDataColumn3\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShutOffDataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxCV {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxCV\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormCV {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormCV\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinCV {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinCV\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherCV {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherCV\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShuttOffCV {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShuttOffCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShuttOffCV\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShuttOffCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxTravel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormTravel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinTravel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherTravel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShuttOffTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShuttOffTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShuttOffTravel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShuttOffTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxSPL\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormSPL\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSPL\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherSPL\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShuttOffSPL {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShuttOffSPLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShuttOffSPL\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShuttOffSPLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxZ {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxZ\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxZColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormZ {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormZ\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormZColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinZ {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinZ\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinZColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherZ {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherZ\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherZColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShuttOffZ {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShuttOffZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShuttOffZ\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShuttOffZColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MaxInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxInletTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MaxInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NormInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormInletTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NormInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MinInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinInletTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MinInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OtherInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherInletTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OtherInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string shuttOffInletTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.shuttOffInletTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'shuttOffInletTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.shuttOffInletTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeInSize {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PipeInSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeInSize\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PipeInSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeOutSize {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PipeOutSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeOutSize\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PipeOutSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PipeLineSpec {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PipeLineSpecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeLineSpec\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PipeLineSpecColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValveTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValveTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSize {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValveSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSize\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValveSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveMaxPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValveMaxPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveMaxPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValveMaxPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveManufacturerNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValveManufacturerNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveManufacturerNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValveManufacturerNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BodyBonnetMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.BodyBonnetMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BodyBonnetMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.BodyBonnetMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModelOrderCode {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ModelOrderCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModelOrderCode\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ModelOrderCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndConnectionIn {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.EndConnectionInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndConnectionIn\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.EndConnectionInColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveFlgFaceFinish {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValveFlgFaceFinishColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveFlgFaceFinish\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValveFlgFaceFinishColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveEndMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValveEndMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveEndMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValveEndMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveFlowDirection {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValveFlowDirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveFlowDirection\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValveFlowDirectionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BonnetType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.BonnetTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BonnetType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.BonnetTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LubandISOValve {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.LubandISOValveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LubandISOValve\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.LubandISOValveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValvePackMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ValvePackMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValvePackMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ValvePackMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimCageType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimCageTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimCageType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimCageTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Trimcharacteristics {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimcharacteristicsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Trimcharacteristics\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimcharacteristicsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimTravel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimTravelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimTravel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimTravelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimRatedCV {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimRatedCVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimRatedCV\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimRatedCVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimPlugMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimPlugMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimPlugMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimPlugMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimSeatRingMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimSeatRingMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimSeatRingMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimSeatRingMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimCage {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimCageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimCage\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimCageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrimStemMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TrimStemMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrimStemMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TrimStemMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TestHydroPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TestHydroPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TestHydroPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TestHydroPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TestAnsiClass {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TestAnsiClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TestAnsiClass\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TestAnsiClassColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TestMatlID {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TestMatlIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TestMatlID\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TestMatlIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataTag {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.DataTagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataTag\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.DataTagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActSetPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActSetPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActSetPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActSetPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActManufacturerNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActManufacturerNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActManufacturerNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActManufacturerNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActSize {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActSize\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActEffectiveArea {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActEffectiveAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActEffectiveArea\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActEffectiveAreaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActService {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActServiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActService\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActServiceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActModulating {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActModulatingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActModulating\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActModulatingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActSpringNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActSpringNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActSpringNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActSpringNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActClose {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActCloseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActClose\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActCloseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActLast {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActLastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActLast\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActLastColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tubing {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TubingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tubing\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TubingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActMaxAllowPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActMaxAllowPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActMaxAllowPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActMaxAllowPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActMinReqPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActMinReqPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActMinReqPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActMinReqPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActAvailAirSupply {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActAvailAirSupplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActAvailAirSupply\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActAvailAirSupplyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActMaxMinPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActMaxMinPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActMaxMinPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActMaxMinPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActBenchRange {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActBenchRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActBenchRange\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActBenchRangeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActOrientation {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActOrientationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActOrientation\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActOrientationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActOverrideType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActOverrideTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActOverrideType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActOverrideTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActAirFailValve {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActAirFailValveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActAirFailValve\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActAirFailValveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActSetAt {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActSetAtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActSetAt\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActSetAtColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActLockupValve {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActLockupValveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActLockupValve\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActLockupValveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AirSetFilter {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AirSetFilterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AirSetFilter\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AirSetFilterColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AirSetPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AirSetPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AirSetPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AirSetPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AirSetMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AirSetMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AirSetMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AirSetMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AirSetRange {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AirSetRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AirSetRange\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AirSetRangeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SwitchMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwitchMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SwitchMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchContacts {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SwitchContactsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwitchContacts\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SwitchContactsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchActuationPts {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SwitchActuationPtsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwitchActuationPts\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SwitchActuationPtsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SwitchTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwitchType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SwitchTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccSolenoid {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AccSolenoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccSolenoid\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AccSolenoidColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccPowerSupply {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AccPowerSupplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccPowerSupply\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AccPowerSupplyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccManufacturer {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AccManufacturerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccManufacturer\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AccManufacturerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccTagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AccTagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccTagNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AccTagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccModelNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AccModelNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccModelNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AccModelNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.TagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.TagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.UnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plant {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Plant\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Site {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Site\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuoteNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.QuoteNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuoteNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.QuoteNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRev {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ItemRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRev\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ItemRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRevDate\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerRFQ {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomerRFQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerRFQ\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomerRFQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjName\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.EndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndUser\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.EndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Notes\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.NotesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageVal {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ImageValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageVal\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ImageValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMax {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMax\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblMaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblNorm {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblNormColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblNorm\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblNormColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMin {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMin\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblMinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOther {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOther\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblOtherColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblShutoff {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblShutoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblShutoff\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblShutoffColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Application {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Application\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.LinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinePIDNo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.LinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SubmittedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubmittedBy\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SubmittedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Company\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FluidName {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.FluidNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FluidName\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.FluidNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CritPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CritPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CritPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CritPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressUOM {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PressUOMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressUOM\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PressUOMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.FlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowRate\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.FlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DsgnPressTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.DsgnPressTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DsgnPressTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.DsgnPressTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndConnectionOut {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.EndConnectionOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndConnectionOut\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.EndConnectionOutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblEndConnIn {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblEndConnInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblEndConnIn\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblEndConnInColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblEndConnOut {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblEndConnOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblEndConnOut\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblEndConnOutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LubeType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.LubeTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LubeType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.LubeTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.FlowUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowUnit\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.FlowUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPressUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.InletPressUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPressUnit\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.InletPressUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutletPressUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OutletPressUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutletPressUnit\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OutletPressUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletTempUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.InletTempUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletTempUnit\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.InletTempUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PressUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressUnit\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PressUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataColumn1 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.DataColumn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataColumn1\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.DataColumn1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataColumn2 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.DataColumn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataColumn2\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.DataColumn2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataColumn3 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.DataColumn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataColumn3\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.DataColumn3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit1 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.Unit1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit1\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.Unit1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit2 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.Unit2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit2\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.Unit2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit3 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.Unit3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit3\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.Unit3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsgFactoryNote {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MsgFactoryNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsgFactoryNote\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MsgFactoryNoteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FactoryReviewReq {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.FactoryReviewReqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FactoryReviewReq\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.FactoryReviewReqColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomPressClass {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomPressClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomPressClass\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomPressClassColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomBodyBntMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomBodyBntMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomBodyBntMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomBodyBntMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomEndConn {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomEndConnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomEndConn\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomEndConnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomPacking {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomPackingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomPacking\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomPackingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomPlugMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomPlugMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomPlugMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomPlugMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomSeatRingMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomSeatRingMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomSeatRingMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomSeatRingMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomCageMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomCageMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomCageMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomCageMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomStemMatl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomStemMatlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomStemMatl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomStemMatlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PosMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PosMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosInputSignal {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PosInputSignalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosInputSignal\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PosInputSignalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosOnIncrSignal {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PosOnIncrSignalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosOnIncrSignal\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PosOnIncrSignalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PosTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PosTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosGauge {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PosGaugeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosGauge\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PosGaugeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosChamChar {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PosChamCharColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosChamChar\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PosChamCharColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosFeedback {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PosFeedbackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosFeedback\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PosFeedbackColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SolMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SolMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SolMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SolMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SolQtyType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SolQtyTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SolQtyType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SolQtyTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SolVoltage {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.SolVoltageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SolVoltage\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.SolVoltageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VolBooster {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.VolBoosterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolBooster\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.VolBoosterColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VolTank {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.VolTankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolTank\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.VolTankColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressController {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PressControllerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressController\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PressControllerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mode {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mode\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InputRange {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.InputRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputRange\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.InputRangeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Action {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Action\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ActionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Output {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OutputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Output\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OutputColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Options {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Options\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OptionsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mounting {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.MountingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mounting\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.MountingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderCode {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.OrderCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderCode\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.OrderCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BackPressUsed {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.BackPressUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BackPressUsed\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.BackPressUsedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactInfo\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlorXT {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.FlorXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlorXT\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.FlorXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesgTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.DesgTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesgTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.DesgTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CriticalPressUOM {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CriticalPressUOMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CriticalPressUOM\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CriticalPressUOMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomVolBooster {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomVolBoosterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomVolBooster\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomVolBoosterColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomVolTank {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomVolTankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomVolTank\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomVolTankColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomLockupValve {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomLockupValveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomLockupValve\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomLockupValveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomPosMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomPosMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomPosMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomPosMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomPosInputSignal {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomPosInputSignalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomPosInputSignal\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomPosInputSignalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomAirSetMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomAirSetMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomAirSetMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomAirSetMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomAirSetRange {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomAirSetRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomAirSetRange\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomAirSetRangeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomSolMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomSolMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomSolMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomSolMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomSolVoltage {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomSolVoltageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomSolVoltage\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomSolVoltageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomLimitSwitchMfrModel {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomLimitSwitchMfrModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomLimitSwitchMfrModel\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomLimitSwitchMfrModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomLimitSwitchContactRating {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomLimitSwitchContactRatingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomLimitSwitchContactRating\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomLimitSwitchContactRatingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomLimitSwitchType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomLimitSwitchTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomLimitSwitchType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomLimitSwitchTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutoffPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShutoffPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutoffPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShutoffPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShutoffTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.ShutoffTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShutoffTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.ShutoffTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuildVersion {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.BuildVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuildVersion\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.BuildVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutletPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblOutletPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutletPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblOutletPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblVolBooster {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblVolBoosterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblVolBooster\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblVolBoosterColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblVolTank {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblVolTankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblVolTank\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblVolTankColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPressControl {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblPressControlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPressControl\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblPressControlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMode {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMode\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInputRange {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblInputRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInputRange\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblInputRangeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAction {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAction\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblActionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOutput {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblOutputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOutput\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblOutputColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOptions {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOptions\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblOptionsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblMounting {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblMountingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblMounting\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblMountingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblOrderCode {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.lblOrderCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblOrderCode\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.lblOrderCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EquipLocn {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.EquipLocnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EquipLocn\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.EquipLocnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmbTemp {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AmbTempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmbTemp\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AmbTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AreaClassification {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.AreaClassificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AreaClassification\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.AreaClassificationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PEDCategory {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PEDCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PEDCategory\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PEDCategoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomFluidName {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomFluidNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomFluidName\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomFluidNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomPipeIn {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomPipeInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomPipeIn\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomPipeInColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomPipeOut {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomPipeOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomPipeOut\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomPipeOutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomCageType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomCageTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomCageType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomCageTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomTrimChar {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomTrimCharColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomTrimChar\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomTrimCharColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomAreaClassification {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomAreaClassificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomAreaClassification\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomAreaClassificationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomActType {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomActTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomActType\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomActTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomRatedCv {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomRatedCvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomRatedCv\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomRatedCvColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataColumn4 {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.DataColumn4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataColumn4\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.DataColumn4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomMaxAllowPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomMaxAllowPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomMaxAllowPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomMaxAllowPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomMinReqPress {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.CustomMinReqPressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomMinReqPress\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.CustomMinReqPressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fluidtype {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.fluidtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fluidtype\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.fluidtypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtServiceCond.PrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryLineItemDesc\' in table \'dtServiceCond\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtServiceCond.PrimaryLineItemDescColumn] = value;
                }
            }
        }

        public partial class dtServiceCondRowChangeEvent : global::System.EventArgs {

            private dtServiceCondRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtServiceCondRowChangeEvent(dtServiceCondRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtServiceCondRow Row {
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

        public delegate void dtServiceCondRowChangeEventHandler(object sender, dtServiceCondRowChangeEvent e);
    }
}
