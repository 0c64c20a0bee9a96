namespace SmartSelect.App_Code {


    public partial class LeakageSavingCalculator : global::System.Data.DataSet {

        private dtLeakageSavingDataTable tabledtLeakageSaving;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LeakageSavingCalculator() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtLeakageSavingDataTable dtLeakageSaving {
            get {
                return this.tabledtLeakageSaving;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            LeakageSavingCalculator cln = ((LeakageSavingCalculator)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtLeakageSaving = ((dtLeakageSavingDataTable)(base.Tables["dtLeakageSaving"]));
            if ((this.tabledtLeakageSaving != null)) {
                this.tabledtLeakageSaving.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "LeakageSavingCalculator";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/LeakageSavingCalculator.xsd";
            this.EnforceConstraints = true;
            this.tabledtLeakageSaving = new dtLeakageSavingDataTable();
            base.Tables.Add(this.tabledtLeakageSaving);
        }

        public partial class dtLeakageSavingDataTable : global::System.Data.TypedTableBase<dtLeakageSavingRow> {

            private global::System.Data.DataColumn columnImageVal;

            private global::System.Data.DataColumn columnlblReportName;

            private global::System.Data.DataColumn columnBuildVersion;

            private global::System.Data.DataColumn columnlblPlant;

            private global::System.Data.DataColumn columnPlant;

            private global::System.Data.DataColumn columnlblUnitNo;

            private global::System.Data.DataColumn columnUnitNo;

            private global::System.Data.DataColumn columnlblLinePIDNo;

            private global::System.Data.DataColumn columnLinePIDNo;

            private global::System.Data.DataColumn columnlblSite;

            private global::System.Data.DataColumn columnSite;

            private global::System.Data.DataColumn columnlblApplication;

            private global::System.Data.DataColumn columnApplication;

            private global::System.Data.DataColumn columnlblQty;

            private global::System.Data.DataColumn columnQuantity;

            private global::System.Data.DataColumn columnlblPrimaryLineItemDesc;

            private global::System.Data.DataColumn columnPrimaryLineItemDesc;

            private global::System.Data.DataColumn columnlblTagNo;

            private global::System.Data.DataColumn columnTagNo;

            private global::System.Data.DataColumn columnlblQuoteNoRev;

            private global::System.Data.DataColumn columnQuoteNo;

            private global::System.Data.DataColumn columnlblItemDesc;

            private global::System.Data.DataColumn columnItemRev;

            private global::System.Data.DataColumn columnlblItemRevDate;

            private global::System.Data.DataColumn columnItemRevDate;

            private global::System.Data.DataColumn columnlblCustomer;

            private global::System.Data.DataColumn columnCustomer;

            private global::System.Data.DataColumn columnlblCustRfqRev;

            private global::System.Data.DataColumn columnCustomerRFQ;

            private global::System.Data.DataColumn columnlblProjName;

            private global::System.Data.DataColumn columnProjName;

            private global::System.Data.DataColumn columnlblEndUser;

            private global::System.Data.DataColumn columnEndUser;

            private global::System.Data.DataColumn columnlblFuelType;

            private global::System.Data.DataColumn columnFuelType;

            private global::System.Data.DataColumn columnlblExistingValue;

            private global::System.Data.DataColumn columnlblProposedValue;

            private global::System.Data.DataColumn columnlblValveModel;

            private global::System.Data.DataColumn columnValveModel_e;

            private global::System.Data.DataColumn columnValveModel_p;

            private global::System.Data.DataColumn columnlblValveSize;

            private global::System.Data.DataColumn columnValveSize_e;

            private global::System.Data.DataColumn columnValveSizeUnit_e;

            private global::System.Data.DataColumn columnValveSize_p;

            private global::System.Data.DataColumn columnValveSizeUnit_p;

            private global::System.Data.DataColumn columnlblRatingStandard;

            private global::System.Data.DataColumn columnRatingStandard_e;

            private global::System.Data.DataColumn columnRatingStandard_p;

            private global::System.Data.DataColumn columnlblPressureClass;

            private global::System.Data.DataColumn columnPressureClass_e;

            private global::System.Data.DataColumn columnPressureClass_p;

            private global::System.Data.DataColumn columnlblFlowCoefficient;

            private global::System.Data.DataColumn columnFlowCoefficient_e;

            private global::System.Data.DataColumn columnFlowCoefficientUnit;

            private global::System.Data.DataColumn columnFlowCoefficient_p;

            private global::System.Data.DataColumn columnlblLeakageClass;

            private global::System.Data.DataColumn columnLeakageClass_e;

            private global::System.Data.DataColumn columnLeakageClass_p;

            private global::System.Data.DataColumn columnlblSeatRingDiameter;

            private global::System.Data.DataColumn columnSeatRingDiameter_e;

            private global::System.Data.DataColumn columnSeatRingDiameterUnit_e;

            private global::System.Data.DataColumn columnSeatRingDiameter_p;

            private global::System.Data.DataColumn columnSeatRingDiameterUnit_p;

            private global::System.Data.DataColumn columnlblPressureDrop;

            private global::System.Data.DataColumn columnPressureDrop_e;

            private global::System.Data.DataColumn columnPressureDropUnit_e;

            private global::System.Data.DataColumn columnPressureDrop_p;

            private global::System.Data.DataColumn columnPressureDropUnit_p;

            private global::System.Data.DataColumn columnlblInletPressure;

            private global::System.Data.DataColumn columnInletPressure_e;

            private global::System.Data.DataColumn columnInletPressureUnit_e;

            private global::System.Data.DataColumn columnInletPressure_p;

            private global::System.Data.DataColumn columnInletPressureUnit_p;

            private global::System.Data.DataColumn columnlblLeakageFlowRate;

            private global::System.Data.DataColumn columnLeakageFlowRate_e;

            private global::System.Data.DataColumn columnLeakageFlowRateUnit_e;

            private global::System.Data.DataColumn columnLeakageFlowRate_p;

            private global::System.Data.DataColumn columnLeakageFlowRateUnit_p;

            private global::System.Data.DataColumn columnlblValveType;

            private global::System.Data.DataColumn columnValveType_e;

            private global::System.Data.DataColumn columnValveType_p;

            private global::System.Data.DataColumn columnlblAnnualCost;

            private global::System.Data.DataColumn columnAnnualCost_e;

            private global::System.Data.DataColumn columnAnnualCostUnit_e;

            private global::System.Data.DataColumn columnAnnualCost_p;

            private global::System.Data.DataColumn columnAnnualCostUnit_p;

            private global::System.Data.DataColumn columnAnnualCostType;

            private global::System.Data.DataColumn columnlblAnnualPotentialSavings;

            private global::System.Data.DataColumn columnAnnualPotentialSavings;

            private global::System.Data.DataColumn columnAnnualPotentialSavingsUnit;

            private global::System.Data.DataColumn columnMsgFactoryNote;

            private global::System.Data.DataColumn columnlblSubmittalBy;

            private global::System.Data.DataColumn columnSubmittedBy;

            private global::System.Data.DataColumn columnlblCompany;

            private global::System.Data.DataColumn columnCompany;

            private global::System.Data.DataColumn columnlblContactInfo;

            private global::System.Data.DataColumn columnContactInfo;

            private global::System.Data.DataColumn columnPageNumber;

            private global::System.Data.DataColumn columnWatermark;

            private global::System.Data.DataColumn columnlblAnnualLeakageCost;

            private global::System.Data.DataColumn columnAnnualLeakageCost_e;

            private global::System.Data.DataColumn columnAnnualLeakageCost_p;

            private global::System.Data.DataColumn columnDisclaimer;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtLeakageSavingDataTable() {
                this.TableName = "dtLeakageSaving";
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
            public global::System.Data.DataColumn lblReportNameColumn {
                get {
                    return this.columnlblReportName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuildVersionColumn {
                get {
                    return this.columnBuildVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPlantColumn {
                get {
                    return this.columnlblPlant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlantColumn {
                get {
                    return this.columnPlant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblUnitNoColumn {
                get {
                    return this.columnlblUnitNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitNoColumn {
                get {
                    return this.columnUnitNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblLinePIDNoColumn {
                get {
                    return this.columnlblLinePIDNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinePIDNoColumn {
                get {
                    return this.columnLinePIDNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSiteColumn {
                get {
                    return this.columnlblSite;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiteColumn {
                get {
                    return this.columnSite;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblApplicationColumn {
                get {
                    return this.columnlblApplication;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationColumn {
                get {
                    return this.columnApplication;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblQtyColumn {
                get {
                    return this.columnlblQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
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
            public global::System.Data.DataColumn lblTagNoColumn {
                get {
                    return this.columnlblTagNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagNoColumn {
                get {
                    return this.columnTagNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblQuoteNoRevColumn {
                get {
                    return this.columnlblQuoteNoRev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuoteNoColumn {
                get {
                    return this.columnQuoteNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblItemDescColumn {
                get {
                    return this.columnlblItemDesc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemRevColumn {
                get {
                    return this.columnItemRev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblItemRevDateColumn {
                get {
                    return this.columnlblItemRevDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemRevDateColumn {
                get {
                    return this.columnItemRevDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCustomerColumn {
                get {
                    return this.columnlblCustomer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerColumn {
                get {
                    return this.columnCustomer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCustRfqRevColumn {
                get {
                    return this.columnlblCustRfqRev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerRFQColumn {
                get {
                    return this.columnCustomerRFQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblProjNameColumn {
                get {
                    return this.columnlblProjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjNameColumn {
                get {
                    return this.columnProjName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblEndUserColumn {
                get {
                    return this.columnlblEndUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndUserColumn {
                get {
                    return this.columnEndUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblFuelTypeColumn {
                get {
                    return this.columnlblFuelType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FuelTypeColumn {
                get {
                    return this.columnFuelType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblExistingValueColumn {
                get {
                    return this.columnlblExistingValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblProposedValueColumn {
                get {
                    return this.columnlblProposedValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblValveModelColumn {
                get {
                    return this.columnlblValveModel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveModel_eColumn {
                get {
                    return this.columnValveModel_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveModel_pColumn {
                get {
                    return this.columnValveModel_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblValveSizeColumn {
                get {
                    return this.columnlblValveSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSize_eColumn {
                get {
                    return this.columnValveSize_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSizeUnit_eColumn {
                get {
                    return this.columnValveSizeUnit_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSize_pColumn {
                get {
                    return this.columnValveSize_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveSizeUnit_pColumn {
                get {
                    return this.columnValveSizeUnit_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblRatingStandardColumn {
                get {
                    return this.columnlblRatingStandard;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RatingStandard_eColumn {
                get {
                    return this.columnRatingStandard_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RatingStandard_pColumn {
                get {
                    return this.columnRatingStandard_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPressureClassColumn {
                get {
                    return this.columnlblPressureClass;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureClass_eColumn {
                get {
                    return this.columnPressureClass_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureClass_pColumn {
                get {
                    return this.columnPressureClass_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblFlowCoefficientColumn {
                get {
                    return this.columnlblFlowCoefficient;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowCoefficient_eColumn {
                get {
                    return this.columnFlowCoefficient_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowCoefficientUnitColumn {
                get {
                    return this.columnFlowCoefficientUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowCoefficient_pColumn {
                get {
                    return this.columnFlowCoefficient_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblLeakageClassColumn {
                get {
                    return this.columnlblLeakageClass;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeakageClass_eColumn {
                get {
                    return this.columnLeakageClass_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeakageClass_pColumn {
                get {
                    return this.columnLeakageClass_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSeatRingDiameterColumn {
                get {
                    return this.columnlblSeatRingDiameter;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeatRingDiameter_eColumn {
                get {
                    return this.columnSeatRingDiameter_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeatRingDiameterUnit_eColumn {
                get {
                    return this.columnSeatRingDiameterUnit_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeatRingDiameter_pColumn {
                get {
                    return this.columnSeatRingDiameter_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeatRingDiameterUnit_pColumn {
                get {
                    return this.columnSeatRingDiameterUnit_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblPressureDropColumn {
                get {
                    return this.columnlblPressureDrop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureDrop_eColumn {
                get {
                    return this.columnPressureDrop_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureDropUnit_eColumn {
                get {
                    return this.columnPressureDropUnit_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureDrop_pColumn {
                get {
                    return this.columnPressureDrop_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PressureDropUnit_pColumn {
                get {
                    return this.columnPressureDropUnit_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblInletPressureColumn {
                get {
                    return this.columnlblInletPressure;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPressure_eColumn {
                get {
                    return this.columnInletPressure_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPressureUnit_eColumn {
                get {
                    return this.columnInletPressureUnit_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPressure_pColumn {
                get {
                    return this.columnInletPressure_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InletPressureUnit_pColumn {
                get {
                    return this.columnInletPressureUnit_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblLeakageFlowRateColumn {
                get {
                    return this.columnlblLeakageFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeakageFlowRate_eColumn {
                get {
                    return this.columnLeakageFlowRate_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeakageFlowRateUnit_eColumn {
                get {
                    return this.columnLeakageFlowRateUnit_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeakageFlowRate_pColumn {
                get {
                    return this.columnLeakageFlowRate_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeakageFlowRateUnit_pColumn {
                get {
                    return this.columnLeakageFlowRateUnit_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblValveTypeColumn {
                get {
                    return this.columnlblValveType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveType_eColumn {
                get {
                    return this.columnValveType_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValveType_pColumn {
                get {
                    return this.columnValveType_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblAnnualCostColumn {
                get {
                    return this.columnlblAnnualCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualCost_eColumn {
                get {
                    return this.columnAnnualCost_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualCostUnit_eColumn {
                get {
                    return this.columnAnnualCostUnit_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualCost_pColumn {
                get {
                    return this.columnAnnualCost_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualCostUnit_pColumn {
                get {
                    return this.columnAnnualCostUnit_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualCostTypeColumn {
                get {
                    return this.columnAnnualCostType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblAnnualPotentialSavingsColumn {
                get {
                    return this.columnlblAnnualPotentialSavings;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualPotentialSavingsColumn {
                get {
                    return this.columnAnnualPotentialSavings;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualPotentialSavingsUnitColumn {
                get {
                    return this.columnAnnualPotentialSavingsUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MsgFactoryNoteColumn {
                get {
                    return this.columnMsgFactoryNote;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblSubmittalByColumn {
                get {
                    return this.columnlblSubmittalBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubmittedByColumn {
                get {
                    return this.columnSubmittedBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblCompanyColumn {
                get {
                    return this.columnlblCompany;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyColumn {
                get {
                    return this.columnCompany;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lblContactInfoColumn {
                get {
                    return this.columnlblContactInfo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactInfoColumn {
                get {
                    return this.columnContactInfo;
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
            public global::System.Data.DataColumn lblAnnualLeakageCostColumn {
                get {
                    return this.columnlblAnnualLeakageCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualLeakageCost_eColumn {
                get {
                    return this.columnAnnualLeakageCost_e;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnualLeakageCost_pColumn {
                get {
                    return this.columnAnnualLeakageCost_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisclaimerColumn {
                get {
                    return this.columnDisclaimer;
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
            public dtLeakageSavingRow this[int index] {
                get {
                    return ((dtLeakageSavingRow)(this.Rows[index]));
                }
            }

            public event dtLeakageSavingRowChangeEventHandler dtLeakageSavingRowChanging;

            public event dtLeakageSavingRowChangeEventHandler dtLeakageSavingRowChanged;

            public event dtLeakageSavingRowChangeEventHandler dtLeakageSavingRowDeleting;

            public event dtLeakageSavingRowChangeEventHandler dtLeakageSavingRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtLeakageSavingRow(dtLeakageSavingRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtLeakageSavingDataTable cln = ((dtLeakageSavingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtLeakageSavingDataTable();
            }
        }

        public partial class dtLeakageSavingRow : global::System.Data.DataRow {

            private dtLeakageSavingDataTable tabledtLeakageSaving;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtLeakageSavingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtLeakageSaving = ((dtLeakageSavingDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageVal {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ImageValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageVal\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ImageValColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblReportName {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblReportNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblReportName\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblReportNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuildVersion {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.BuildVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuildVersion\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.BuildVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPlant {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblPlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPlant\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblPlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Plant {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PlantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Plant\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PlantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblUnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblUnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblUnitNo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblUnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitNo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.UnitNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblLinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLinePIDNo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblLinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePIDNo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.LinePIDNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinePIDNo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.LinePIDNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSite {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSite\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblSiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Site {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.SiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Site\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.SiteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblApplication {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblApplication\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Application {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Application\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ApplicationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQty {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQty\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblPrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPrimaryLineItemDesc\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblPrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimaryLineItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PrimaryLineItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryLineItemDesc\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PrimaryLineItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblTagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblTagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblTagNo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblTagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagNo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.TagNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagNo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.TagNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblQuoteNoRev {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblQuoteNoRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblQuoteNoRev\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblQuoteNoRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuoteNo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.QuoteNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuoteNo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.QuoteNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemDesc {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblItemDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemDesc\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblItemDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRev {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ItemRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRev\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ItemRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblItemRevDate\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemRevDate {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ItemRevDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemRevDate\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ItemRevDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustomer {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblCustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustomer\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblCustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.CustomerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCustRfqRev {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblCustRfqRevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCustRfqRev\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblCustRfqRevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerRFQ {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.CustomerRFQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerRFQ\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.CustomerRFQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblProjName\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ProjNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjName\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ProjNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblEndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblEndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblEndUser\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblEndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndUser {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.EndUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndUser\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.EndUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFuelType {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblFuelTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFuelType\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblFuelTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FuelType {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.FuelTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FuelType\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.FuelTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblExistingValue {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblExistingValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblExistingValue\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblExistingValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblProposedValue {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblProposedValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblProposedValue\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblProposedValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblValveModel {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblValveModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblValveModel\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblValveModelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveModel_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveModel_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveModel_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveModel_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveModel_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveModel_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveModel_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveModel_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblValveSize {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblValveSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblValveSize\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblValveSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSize_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveSize_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSize_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveSize_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSizeUnit_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveSizeUnit_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSizeUnit_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveSizeUnit_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSize_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveSize_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSize_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveSize_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveSizeUnit_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveSizeUnit_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveSizeUnit_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveSizeUnit_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblRatingStandard {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblRatingStandardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblRatingStandard\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblRatingStandardColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RatingStandard_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.RatingStandard_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RatingStandard_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.RatingStandard_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RatingStandard_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.RatingStandard_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RatingStandard_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.RatingStandard_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPressureClass {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblPressureClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPressureClass\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblPressureClassColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureClass_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PressureClass_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureClass_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PressureClass_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureClass_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PressureClass_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureClass_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PressureClass_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblFlowCoefficient {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblFlowCoefficientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblFlowCoefficient\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblFlowCoefficientColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowCoefficient_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.FlowCoefficient_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowCoefficient_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.FlowCoefficient_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowCoefficientUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.FlowCoefficientUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowCoefficientUnit\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.FlowCoefficientUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowCoefficient_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.FlowCoefficient_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowCoefficient_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.FlowCoefficient_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLeakageClass {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblLeakageClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLeakageClass\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblLeakageClassColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeakageClass_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.LeakageClass_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeakageClass_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.LeakageClass_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeakageClass_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.LeakageClass_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeakageClass_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.LeakageClass_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSeatRingDiameter {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblSeatRingDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSeatRingDiameter\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblSeatRingDiameterColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeatRingDiameter_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.SeatRingDiameter_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SeatRingDiameter_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.SeatRingDiameter_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeatRingDiameterUnit_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.SeatRingDiameterUnit_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SeatRingDiameterUnit_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.SeatRingDiameterUnit_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeatRingDiameter_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.SeatRingDiameter_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SeatRingDiameter_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.SeatRingDiameter_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeatRingDiameterUnit_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.SeatRingDiameterUnit_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SeatRingDiameterUnit_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.SeatRingDiameterUnit_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblPressureDrop {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblPressureDropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblPressureDrop\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblPressureDropColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureDrop_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PressureDrop_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureDrop_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PressureDrop_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureDropUnit_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PressureDropUnit_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureDropUnit_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PressureDropUnit_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureDrop_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PressureDrop_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureDrop_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PressureDrop_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PressureDropUnit_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PressureDropUnit_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PressureDropUnit_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PressureDropUnit_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblInletPressure {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblInletPressureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblInletPressure\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblInletPressureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPressure_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.InletPressure_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPressure_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.InletPressure_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPressureUnit_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.InletPressureUnit_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPressureUnit_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.InletPressureUnit_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPressure_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.InletPressure_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPressure_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.InletPressure_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InletPressureUnit_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.InletPressureUnit_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InletPressureUnit_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.InletPressureUnit_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblLeakageFlowRate {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblLeakageFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblLeakageFlowRate\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblLeakageFlowRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeakageFlowRate_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.LeakageFlowRate_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeakageFlowRate_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.LeakageFlowRate_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeakageFlowRateUnit_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.LeakageFlowRateUnit_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeakageFlowRateUnit_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.LeakageFlowRateUnit_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeakageFlowRate_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.LeakageFlowRate_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeakageFlowRate_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.LeakageFlowRate_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeakageFlowRateUnit_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.LeakageFlowRateUnit_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeakageFlowRateUnit_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.LeakageFlowRateUnit_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblValveType {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblValveTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblValveType\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblValveTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveType_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveType_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveType_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveType_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValveType_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ValveType_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValveType_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ValveType_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAnnualCost {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblAnnualCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAnnualCost\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblAnnualCostColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualCost_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualCost_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualCost_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualCost_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualCostUnit_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualCostUnit_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualCostUnit_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualCostUnit_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualCost_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualCost_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualCost_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualCost_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualCostUnit_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualCostUnit_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualCostUnit_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualCostUnit_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualCostType {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualCostTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualCostType\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualCostTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAnnualPotentialSavings {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblAnnualPotentialSavingsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAnnualPotentialSavings\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblAnnualPotentialSavingsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualPotentialSavings {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualPotentialSavingsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualPotentialSavings\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualPotentialSavingsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualPotentialSavingsUnit {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualPotentialSavingsUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualPotentialSavingsUnit\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualPotentialSavingsUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsgFactoryNote {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.MsgFactoryNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsgFactoryNote\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.MsgFactoryNoteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblSubmittalBy {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblSubmittalByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblSubmittalBy\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblSubmittalByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.SubmittedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubmittedBy\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.SubmittedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblCompany {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblCompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblCompany\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblCompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Company\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.CompanyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblContactInfo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactInfo {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.ContactInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactInfo\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.ContactInfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PageNumber {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.PageNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PageNumber\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.PageNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Watermark {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.WatermarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Watermark\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.WatermarkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lblAnnualLeakageCost {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.lblAnnualLeakageCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lblAnnualLeakageCost\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.lblAnnualLeakageCostColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualLeakageCost_e {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualLeakageCost_eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualLeakageCost_e\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualLeakageCost_eColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnualLeakageCost_p {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.AnnualLeakageCost_pColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnualLeakageCost_p\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.AnnualLeakageCost_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Disclaimer {
                get {
                    try {
                        return ((string)(this[this.tabledtLeakageSaving.DisclaimerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Disclaimer\' in table \'dtLeakageSaving\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLeakageSaving.DisclaimerColumn] = value;
                }
            }
        }

        public partial class dtLeakageSavingRowChangeEvent : global::System.EventArgs {

            private dtLeakageSavingRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtLeakageSavingRowChangeEvent(dtLeakageSavingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtLeakageSavingRow Row {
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

        public delegate void dtLeakageSavingRowChangeEventHandler(object sender, dtLeakageSavingRowChangeEvent e);
    }
}
