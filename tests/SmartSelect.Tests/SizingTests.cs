using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The sizing page and the jobs that hang on a chosen control valve, on a new project behind the
    /// registration gate: a control valve added from the ribbon, its sizing page filled as a user
    /// fills it (lists chosen, boxes typed and left), then the page's and the ribbon's commands.
    /// </summary>
    [Collection("Start and main window: sizing")]
    public class SizingTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public SizingTests(MainWindowFixture fx) { this.fx = fx; }

        private static TreeView Tree => UserSteps.Tree;
        internal static Form Sizing => (Form)MainWindowFixture.Obj("objfrmSizingSelection");
        internal static T F<T>(string s) => MainWindowFixture.Field<T>(Sizing, s);
        internal static C1Combo Combo(string s) => F<C1Combo>(s);
        /// <summary>Clicks a button of the page as a user does (enabled, shown).</summary>
        private static void Click(string sButton) => ConfigurationFixture.Click(Sizing, sButton);

        /// <summary>Types a value into a box of the page and leaves it.</summary>
        private static void Type(string sBox, string sText)
        {
            UserSteps.Type(Sizing, sBox, sText);
        }

        /// <summary>Column iCond of grid row iRow (0 required Cv, 1 rated Cv, 2 % opening).</summary>
        private static string Grid(int iRow, int iCond = 0) => Convert.ToString(F<DataGridView>("grdSizing").Rows[iRow].Cells[iCond].Value);

        /// <summary>A new control valve from the ribbon, its service chosen (UserSteps.ChooseService): a 3" Aeroflow of the fluid given.</summary>
        private List<string> NewValve(string sFluidType, string sFluid, string sFlowUnit)
        {
            List<string> lst = fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo);
            lst.AddRange(fx.Run(() => UserSteps.ChooseService(Sizing, "Vellatra Controls", "Aeroflow", sFluidType, sFluid, sFlowUnit)));
            return lst;
        }

        private static void Condition(int i, string sFlow, string sP1, string sP2, string sT)
        {
            Type("txtFlowrate" + i, sFlow);
            Type("txtInletPressure" + i, sP1);
            Type("txtOutletPressure" + i, sP2);
            Type("txtTemperature" + i, sT);
        }

        /// <summary>
        /// The class's other tests expect a new, untouched item selected: the program started again on the
        /// project (the start page's recent link) and a control valve added.
        /// </summary>
        private void NewItemForTheOtherTests()
        {
            UserSteps.Restart(fx, "recent");
            fx.Run(() => UserSteps.Press("mnuAddNewCV"));
        }

        private static IEnumerable<string> Unexpected(IEnumerable<string> lst) => lst.Where(d => !d.Contains("save the new line item"));

        /// <summary>
        /// A new control valve gets the profile's brand and its models; brand 1 offers
        /// Aeroflow, whose attribute lists all fill from the library (labels in words); water
        /// 100 gpm 100 to 50 psig at 70 F in a 3" valve gives Cv = 100 x sqrt(0.998 / 50) = 14.13
        /// (SG of water at 70 F 0.998), the rated Cv of the first 3" trim (66) and 14.13 / 66 =
        /// 21 % opening of the linear trim. Then the flow curve shows the chosen valve and the condition's point at
        /// 21 % of Cv and 21 % of travel.
        /// </summary>
        [Fact]
        public void SizingNewControlValveChoosesAeroflowThroughTheListsAndShowsRatedCvAndOpening()
        {
            string[] arrRtkModels = null;
            List<string> lstDialogs = fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo);
            fx.Run(() => arrRtkModels = Enumerable.Range(0, Combo("ComboBox1").ListCount).Select(i => Combo("ComboBox1").Items[i].ToString()).ToArray());
            Assert.Equal(3, clsGlobalVariables.objclsGlobalVariables.G_iBrandID);
            Assert.Contains("D Series", arrRtkModels);

            lstDialogs.AddRange(NewValve("Water", "Water", "gpm"));
            string[] arrLabels = null, arrEmpty = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                var lstShown = Enumerable.Range(2, 22).Where(n => Combo("ComboBox" + n).Visible).ToList();
                arrLabels = lstShown.Select(n => F<Control>("label" + n).Text).ToArray();
                arrEmpty = lstShown.Where(n => Combo("ComboBox" + n).SelectedIndex < 0).Select(n => "ComboBox" + n).ToArray();
                Condition(1, "100", "100", "50", "70");
                Click("btnCalculate");
            }));
            Assert.Equal(20, arrLabels.Length);
            Assert.DoesNotContain(arrLabels, s => s.StartsWith("res"));
            Assert.Empty(arrEmpty);
            // Water at 70 F: SG 0.998, Pv 0.363 psi a = -14.33 psig, labelled in the unit it is in.
            Assert.Equal(new[] { "0.998", "-14.33", "psig" }, new[] { F<TextBox>("txtLiquidGF1").Text, F<TextBox>("txtVapourPressure1").Text, F<Label>("lblvapourPressureunit").Text });
            Assert.Equal(new[] { "14.1276", "66", "21" }, new[] { Grid(0), Grid(1), Grid(2) });
            var row = MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0];
            // The 3" valve's travel (1.5 in) is chosen from the lists too.
            Assert.Equal(new[] { "1", "1", "104", "1041", "102" }, new[] { row["ProductBrand"], row["ValveModel"], row["ValveSize"], row["RatedCV"], row["Travel"] }.Select(Convert.ToString));
            List<string> lstCurve = Unexpected(fx.Run(Modal.Leave<frmGraph>(), () => UserSteps.Press("mnuCvCurve"), ("save the new line item", DialogResult.Yes))).ToList();
            NewItemForTheOtherTests();
            Assert.True(lstCurve.Count == 1 && lstCurve[0].StartsWith("Flow Curve|"), string.Join(" / ", lstCurve));
            Assert.All(new[] { "Aeroflow", "Linear", "Globe", "1: Maximum (21, 21)" }, t => Assert.Contains(t, lstCurve[0]));
        }

        /// <summary>
        /// The item saves its fluid, brand, valve and values into the project file and,
        /// picked again in the tree after the project, shows them (the required Cv as calculated and
        /// stored, 14.1276) without an error. An allowable sound level above 150 dBA is refused at the save first.
        /// </summary>
        [Fact]
        public void SizingItemSavesAndReopensWithItsFluidBrandAndValues()
        {
            List<string> lstDialogs = NewValve("Liquid", "Water", "gpm");
            List<string> lstRefused = fx.Run(() =>
            {
                Type("txtTag", "FV-611");
                Condition(1, "100", "100", "50", "70");
                Click("btnCalculate");
                Type("txtAllowableSPL", "200");
                UserSteps.Press("mnuSaveItems");
            }, null, ("Please enter a value", DialogResult.OK));
            Assert.Contains(lstRefused, d => d.Contains("Please enter a value"));
            Assert.Equal(0, fx.Rows("SELECT * FROM SELECTION WHERE Tag = 'FV-611'").Rows.Count);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Type("txtAllowableSPL", "85");
                UserSteps.Press("mnuSaveItems");
            }));
            var dt = fx.Rows("SELECT FLUID_TYPE, FluidName, ProductBrand, ValveModel, ValveSize FROM SELECTION WHERE Tag = 'FV-611'");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new[] { "1", "38", "1", "1", "104" }, dt.Rows[0].ItemArray.Select(Convert.ToString));
            TreeNode tnItem = Tree.SelectedNode;
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0]));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = tnItem));
            Assert.Equal(new object[] { 1, 1, 38, 104 }, new[] { Combo("cboBrand").SelectedValue, Combo("ComboBox1").SelectedValue, Combo("cboFluidName").SelectedValue, Combo("ComboBox3").SelectedValue }.Select(o => (object)Convert.ToInt32(o)));
            Assert.Equal(new[] { "100", "50", "14.1276" }, new[] { F<TextBox>("txtFlowrate1").Text, F<TextBox>("txtOutletPressure1").Text, Grid(0) });
            NewItemForTheOtherTests();
        }

        /// <summary>
        /// Checks: an outlet pressure not below the inlet pressure, no flow in any
        /// condition, and an inlet pressure of 0 psig (outlet -5 psig), each stop Calculate with their message and give no Cv.
        /// </summary>
        [Fact]
        public void SizingChecksRefuseAnOutletPressureAboveTheInletAndNoFlow()
        {
            NewValve("Water", "Water", "gpm");
            List<string> lstHigh = fx.Run(() =>
            {
                Condition(1, "100", "50", "60", "70");
                Click("btnCalculate");
            }, null, ("The outlet pressure must be less than the inlet pressure", DialogResult.OK));
            string sCvHigh = Grid(0);
            List<string> lstNoFlow = fx.Run(() =>
            {
                Condition(1, "", "100", "50", "70");
                Click("btnCalculate");
            }, null, ("Please enter the service conditions", DialogResult.OK));
            string sCvNoFlow = Grid(0);
            List<string> lstZero = fx.Run(() =>
            {
                Type("txtOutletPressure1", "-5");
                Condition(1, "100", "0", "-5", "70");
                Click("btnCalculate");
            }, null, ("Please enter the inlet pressure", DialogResult.OK));
            Assert.Contains(lstHigh, d => d.Contains("The outlet pressure must be less than the inlet pressure"));
            Assert.Contains(lstNoFlow, d => d.Contains("Please enter the service conditions"));
            Assert.Contains(lstZero, d => d.Contains("Please enter the inlet pressure"));
            Assert.Equal(new[] { "", "", "" }, new[] { sCvHigh, sCvNoFlow, Grid(0) });
            NewItemForTheOtherTests();
        }

        /// <summary>
        /// A design temperature, then a design pressure, typed into the page of a Mallard Two Way General Purpose valve, a
        /// model with no material of construction list, refreshes the lists with no box and the arrow cursor again (before:
        /// the refresh failed on that list unseen and the wait cursor stayed).
        /// </summary>
        [Fact]
        public void SizingDesignPressureOfAMallardValveRefreshesTheLists()
        {
            Cursor cursor = null, cursorTemp = null;
            fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo);
            fx.Run(() =>
            {
                UserSteps.ChooseService(Sizing, "Mallard", "Two Way General Purpose");
                Type("txtMaxTemperature", "200");
                cursorTemp = Sizing.Cursor;
                Type("txtMaxDesignPressure", "300");
                cursor = Sizing.Cursor;
            });
            NewItemForTheOtherTests();
            Assert.Equal(Cursors.Default, cursorTemp);
            Assert.Equal(Cursors.Default, cursor);
        }

        /// <summary>
        /// Water 100 gpm 150 to 10 psig at 200 F (Pv 11.5 psi a, far above P2) is choked and cavitating, sent
        /// to factory review by its choked flow, in the cage high-recovery trim with flow over the seat: double-clicking the
        /// flow-condition row of the sizing grid lists the warnings; Calculate keeps the factory-review reason (flow direction
        /// against trim type) in SELECTION.Warnings, and the status bar's line-status command shows it.
        /// </summary>
        [Fact]
        public void SizingStatusBarLineStatusShowsTheFactoryReviewReasonOfAChokedValve()
        {
            List<string> lstDialogs = NewValve("Water", "Water", "gpm");
            lstDialogs.AddRange(fx.Run(() =>
            {
                foreach (var kv in new[] { ("FlowDirect", 102), ("TrimType", 104), ("TrimSize", 101) })
                    UserSteps.ChooseValue(Combo("ComboBox" + (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Cast<System.Data.DataRow>().First(r => string.Equals(r["AttributeColName"].ToString(), kv.Item1, StringComparison.OrdinalIgnoreCase))["Sequence"]) + 1)), kv.Item2);
                Condition(1, "100", "150", "10", "200");
                Click("btnCalculate");
            }));
            string[] arrRead = { Grid(6), Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Warnings"]) };
            List<string> lstWarnings = fx.Run(Modal.Leave<frmWarningDialog>(), () =>
            {
                UserSteps.ClickCell(F<C1.Win.C1TrueDBGrid.C1TrueDBGrid>("grdSizing"), 6, 0, 2);
            });
            List<string> lstStatus = fx.Run(Modal.Leave<frmWarningDialog>(), () => ConfigurationFixture.Click(MainWindowFixture.Main, "cmdLineStatus"));
            NewItemForTheOtherTests();
            Assert.Equal(new[] { "Choked", "1" }, arrRead);
            Assert.True(lstWarnings.Count == 1 && lstWarnings[0].StartsWith("List Of Warning Messages"), string.Join(" / ", lstWarnings));
            Assert.True(lstStatus.Count == 1 && lstStatus[0].StartsWith("Factors Causing Factory Review|"), string.Join(" / ", lstStatus));
        }

        /// <summary>
        /// With a brand chosen and the model still "Initial Calculation" (no service chosen),
        /// water 100 gpm 100 to 50 psig at 70 F gives Cv = 100 x sqrt(0.998 / 50) = 14.13 without
        /// an error box.
        /// </summary>
        [Fact]
        public void SizingBrandWithoutAModelGivesTheInitialCv()
        {
            List<string> lstDialogs = fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo);
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.ChooseService(Sizing, "Vellatra Controls", null, "Water");
                Condition(1, "100", "100", "50", "70");
                Click("btnCalculate");
            }));
            string[] arrRead = { Combo("ComboBox1").Text, Grid(0) };
            NewItemForTheOtherTests();
            Assert.Equal(new[] { "Initial Calculation", "14.1276" }, arrRead);
        }

        /// <summary>
        /// Gas: air (library fluid 3) 1000 scfh 100 to 60 psig at 70 F. The page shows the
        /// molecular weight (28.96) and k (1.4) of air and Z 0.996; by hand (IEC 60534-2-1):
        /// W = 1000 scfh x 1.2225 kg/m3 (air at 14.696 psi a, 60 F) = 34.62 kg/h, P1 = 7.908 bar a,
        /// x = 40 / 114.7 = 0.3488, rho1 = 7.908 x 100 x 28.96 / (8.314 x 294.26 x 0.996) = 9.398
        /// kg/m3, xT of the valve 0.79, Y = 1 - x / (3 x 0.79) = 0.853,
        /// Cv = W / (27.3 Y sqrt(x P1 rho1)) = 34.62 / (27.3 x 0.853 x 5.091) = 0.29.
        /// The second condition 400000 scfh (13879 kg/h = 30598 lb/h) 200 to 0 psig at 100 F into the 3" outlet pipe (ID 3.068 in):
        /// Z 0.995, v1 = 16.0185 / 16.664 kg/m3 = 0.9613 ft3/lb, at 14.696 psi a v2 = 0.9613 x (214.696 / 14.696)^(1/1.4) = 6.527 ft3/lb,
        /// T2 = 258.8 R, sound speed sqrt(32.17 x 1.4 x 1545.4 / 28.96 x 258.8) = 788.7 ft/s; the outlet velocity, 1080.6 ft/s,
        /// is above 0.9 of it, so the outlet pressure is taken back to where it is 709.9 ft/s (v2 = 4.2877 ft3/lb):
        /// 214.696 x (0.9613 / 4.2877)^1.4 = 26.466 psi a = 11.77 psig, shown in the outlet pressure box, and the condition
        /// is sized at it with its noise (before: its second noise pass for the same condition threw, sound level 0).
        /// </summary>
        [Fact]
        public void SizingAirGivesTheGasCv()
        {
            List<string> lstDialogs = NewValve("Gas", "Air", "scfh");
            string[] arrBoxes = null, arrBack = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Condition(1, "1000", "100", "60", "70");
                Condition(2, "400000", "200", "0", "100");
                arrBoxes = new[] { F<TextBox>("txtLiquidGF1").Text, F<TextBox>("txtSpecificHeat1").Text };
                Click("btnCalculate");
                arrBack = new[] { F<TextBox>("txtOutletPressure2").Text, Grid(3, 1) };
            }));
            string[] arrGrid = { Grid(0), Grid(4) };
            NewItemForTheOtherTests();
            Assert.Equal(new[] { "28.96", "1.4" }, arrBoxes);
            Assert.Equal(new[] { "0.2928", "0.79" }, arrGrid);
            Assert.Equal("11.77", arrBack[0]);
            Assert.InRange(Convert.ToDouble(arrBack[1]), 90, 110);
        }

        /// <summary>
        /// An outlet pressure typed (300 to 100 psig, a drop of 200 psi) and then cleared, the box left empty, no longer
        /// counts as the item's maximum pressure drop: Mallard, chosen then, still offers its Three Way General Purpose valve
        /// (drops up to 145 psi), which sized at 300 to 250 psig is saved with its brand, model and a maximum drop of 50 psi
        /// (before: the cleared drop of 200 psi stayed the maximum and took the Three Way off the model list).
        /// </summary>
        [Fact]
        public void SizingClearedOutletPressureNoLongerLimitsTheModels()
        {
            List<string> lstDialogs = NewValve("Water", "Water", "gpm");
            lstDialogs.AddRange(fx.Run(() =>
            {
                Type("txtTag", "PV-77");
                Condition(1, "100", "300", "100", "70");
                Type("txtOutletPressure1", "");
                UserSteps.Choose(Sizing, "cboBrand", "Mallard");
                UserSteps.Choose(Sizing, "ComboBox1", "Three Way General Purpose");
                Type("txtOutletPressure1", "250");
                Click("btnCalculate");
                UserSteps.Press("mnuSaveItems");
            }));
            var dt = fx.Rows("SELECT ProductBrand, ValveModel, MaxDeltaP FROM SELECTION WHERE Tag = 'PV-77'");
            NewItemForTheOtherTests();
            Assert.Equal(new[] { "2", "18", "50" }, dt.Rows[0].ItemArray.Select(Convert.ToString));
        }

        /// <summary>A two-phase Water/Steam valve (units as a new item offers them), the critical pressure of water.</summary>
        private List<string> NewTwoPhaseValve()
        {
            List<string> lst = NewValve("Two-Phase", "Water/Steam", "lb/h");
            lst.AddRange(fx.Run(() => Type("txtCriticalPressure", "3185.4")));
            return lst;
        }

        /// <summary>
        /// Two-phase checks: a condition with its flow but without k, gas and liquid density is
        /// missing data; with k 1.33 and liquid 0.917 typed and a gas density of four decimals (0.0475), which the
        /// box empties on leaving (three decimals at most), Calculate names the gas density missing (before: no
        /// message and no Cv, the conditions locked by the first Calculate went unchecked); a flow above the total
        /// flow is refused; an outlet pressure not below the inlet pressure, and no flow in any condition, stop Calculate
        /// with their message. None gives a Cv.
        /// </summary>
        [Fact]
        public void SizingTwoPhaseChecksRefuseMissingPropertiesAndAFlowAboveTheTotal()
        {
            NewTwoPhaseValve();
            List<string> lstMissing = fx.Run(() =>
            {
                Type("txtTotalFlowrate1", "10000");
                Condition(1, "5000", "150", "100", "300");
                Click("btnCalculate");
            }, null, ("Data is missing for Maximum: Ratio of Specific Heats, Gas Density, Liquid Density", DialogResult.OK));
            string sCvMissing = Grid(0), sGasDensity = null;
            List<string> lstGas = fx.Run(() =>
            {
                Type("txtSpecificHeat1", "1.33");
                Type("txtViscosity1", "0.0475");
                Type("txtLiquidGF1", "0.917");
                sGasDensity = F<TextBox>("txtViscosity1").Text;
                Click("btnCalculate");
            }, null, ("Data is missing for Maximum: Gas Density", DialogResult.OK));
            string sCvGas = Grid(0);
            List<string> lstAbove = fx.Run(() =>
            {
                Type("txtViscosity1", "0.048");
                Type("txtFlowrate1", "12000");
                Click("btnCalculate");
            }, null, ("flow rate cannot be greater than the total flow rate", DialogResult.OK));
            string sCvAbove = Grid(0);
            Action<string, string> calculate = (sFlow, sP2) =>
            {
                Type("txtTotalFlowrate1", sFlow == "" ? "" : "8000");
                Condition(1, sFlow, "200", sP2, "350");
                Type("txtSpecificHeat1", "1.33");
                Type("txtViscosity1", "0.048");
                Type("txtLiquidGF1", "0.89");
                Click("btnCalculate");
            };
            List<string> lstHigh = fx.Run(() => calculate("2000", "250"), null, ("The outlet pressure must be less than the inlet pressure", DialogResult.OK));
            string sCvHigh = Grid(0);
            List<string> lstNoFlow = fx.Run(() => calculate("", "150"), null, ("Please enter the service conditions", DialogResult.OK));
            string sCvNoFlow = Grid(0);
            NewItemForTheOtherTests();
            Assert.Contains(lstMissing, d => d.Contains("Data is missing for") && d.Contains(": Ratio of Specific Heats, Gas Density, Liquid Density."));
            Assert.Equal(new[] { "", "QUAMEVAN Select|Data is missing for Maximum: Gas Density. " }, new[] { sGasDensity }.Concat(lstGas));
            Assert.Contains(lstAbove, d => d.Contains("flow rate cannot be greater than the total flow rate"));
            Assert.Contains(lstHigh, d => d.Contains("The outlet pressure must be less than the inlet pressure"));
            Assert.Contains(lstNoFlow, d => d.Contains("Please enter the service conditions"));
            Assert.Equal(new[] { "", "", "", "", "" }, new[] { sCvMissing, sCvGas, sCvAbove, sCvHigh, sCvNoFlow });
        }

        /// <summary>
        /// Two-phase: propane, chosen after the condition was typed under Water/Steam (whose vapour pressure the page fills
        /// from the steam tables and locks): 10000 lb/h in all, 1000 lb/h of it vapour, 173.9 to 120 psig at 100 F
        /// (propane's saturation pressure at 100 F), Pc 601.4 psig, k 1.13, gas 0.116 lb/ft3 at 14.7 psi a, 60 F, liquid
        /// 0.479. Propane's vapour pressure is the user's: without it Calculate names it missing; given (173.9) in the
        /// box, still open after that Calculate, it gives the Cv (before: the box was locked, with Water/Steam's
        /// -13.74, and after a Calculate the whole condition, so Calculate gave no Cv and no message).
        /// By hand (IEC 60534-2-1, phases apart, as the water tests): W = 4535.9 kg/h, fL = 0.9, fG = 0.1;
        /// P1 = 13.003 bar a, P2 = 9.287, dP = 3.716, x = 0.2858; Pv = P1, Pc = 42.478 bar a,
        /// FF = 0.96 - 0.28 sqrt(13.003 / 42.478) = 0.8051; rhoL = 479 kg/m3, rhoG = 0.116 x 4553 x 13.003 / 310.93 = 22.09;
        /// at 12.7 % travel of the linear 66 trim FL = 0.947, xT = 0.777, xTP = 0.84 FL^2 = 0.754, Fk = 1.13 / 1.4 = 0.807;
        /// the liquid is choked at FL^2 (P1 - FF Pv) = 0.8974 x 2.535 = 2.275 bar, the gas not (Fk xT P1 = 8.16);
        /// Y = 1 - 0.2858 / (3 x 0.807 x 0.754) = 0.843;
        /// Cv = 4535.9 / 27.3 sqrt(0.9 / (2.275 x 479) + 0.1 / (3.716 x 22.09 x 0.711)) = 8.37, 8.37 / 66 = 13 %.
        /// </summary>
        [Fact]
        public void TwoPhasePropaneIsSizedWithTheVapourPressureTheUserGives()
        {
            List<string> lstDialogs = NewTwoPhaseValve();
            string sPvShown = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Type("txtTotalFlowrate1", "10000");
                Condition(1, "1000", "173.9", "120", "100");
                UserSteps.Choose(Sizing, "cboFluidName", "Propane");
                sPvShown = F<TextBox>("txtVapourPressure1").Text;
                foreach (var (sBox, sText) in new[] { ("txtCriticalPressure", "601.4"), ("txtSpecificHeat1", "1.13"), ("txtViscosity1", "0.116"), ("txtLiquidGF1", "0.479") })
                    Type(sBox, sText);
            }));
            List<string> lstMissing = fx.Run(() => Click("btnCalculate"), null, ("Data is missing for Maximum: Vapour Pressure", DialogResult.OK));
            string sCvMissing = Grid(0);
            bool bOpen = F<TextBox>("txtVapourPressure1").Enabled;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Type("txtVapourPressure1", "173.9");
                Click("btnCalculate");
            }));
            string[] arrGrid = { Grid(0), Grid(2) };
            NewItemForTheOtherTests();
            Assert.Equal(("", "", true), (sPvShown, sCvMissing, bOpen));
            Assert.Equal(new[] { "QUAMEVAN Select|Data is missing for Maximum: Vapour Pressure. " }, lstMissing);
            Assert.Equal(new[] { "8.4", "13" }, arrGrid);
        }

        /// <summary>
        /// Two-phase: Water/Steam 8000 lb/h in all, 2000 lb/h of it vapour, 200 to 150 psig in the
        /// 3" Aeroflow (3" pipe, Fp = 1; k 1.33, gas 0.048 lb/ft3 (the box takes three decimals) at 14.7 psi a, 60 F, liquid 0.89),
        /// at 350 F and, in the second condition, 388 F. By hand (IEC 60534-2-1, phases apart):
        /// W = 3628.7 kg/h, fL = 0.75, fG = 0.25; P1 = 14.803 bar a, P2 = 11.355, dP = 3.447, x = 0.2329;
        /// Pc = 220.64 bar a; rhoL = 890 kg/m3.
        /// 350 F (449.87 K): Pv from the steam tables 120.06 psig = 9.291 bar a, FF = 0.96 - 0.28
        /// sqrt(9.291 / 220.64) = 0.9025; rhoG = 0.048 x 4553 x 14.803 / 449.87 = 7.191 kg/m3; at 23 %
        /// travel of the linear 66 trim FL = 0.937, xT = 0.767, xTP = 0.84 FL^2 = 0.737; not choked:
        /// FL^2 (P1 - FF Pv) = 5.63 and Fk xT P1 = 0.95 x 0.767 x 14.803 = 10.79, both above dP;
        /// Y = 1 - 0.2329 / (3 x 0.95 x 0.737) = 0.889;
        /// Cv = 3628.7 / 27.3 sqrt(0.75 / (3.447 x 890) + 0.25 / (3.447 x 7.191 x 0.791)) = 15.15.
        /// 388 F (470.98 K): Pv 200.72 psig = 14.852 bar a, above P1: FF = 0.8874, rhoG = 6.869;
        /// at 24 % FL = 0.936, xT = 0.766, Y = 0.889; the liquid is choked at
        /// FL^2 (P1 - FF Pv) = 0.876 x (14.803 - 0.8874 x 14.852) = 1.423 bar, the gas is not (10.77);
        /// Cv = 132.92 sqrt(0.75 / (1.423 x 890) + 0.25 / (3.447 x 6.869 x 0.790)) = 15.70.
        /// </summary>
        [Fact]
        public void TwoPhaseNearSaturationGivesItsCvInBothConditions()
        {
            List<string> lstDialogs = NewTwoPhaseValve();
            lstDialogs.AddRange(fx.Run(() =>
            {
                foreach (var c in new[] { (1, "350"), (2, "388") })
                {
                    Type("txtTotalFlowrate" + c.Item1, "8000");
                    Condition(c.Item1, "2000", "200", "150", c.Item2);
                    Type("txtSpecificHeat" + c.Item1, "1.33");
                    Type("txtViscosity" + c.Item1, "0.048");
                    Type("txtLiquidGF" + c.Item1, "0.89");
                }
                Click("btnCalculate");
            }));
            string[] arrRead = { F<TextBox>("txtVapourPressure1").Text, F<TextBox>("txtVapourPressure2").Text, Grid(0, 0), Grid(2, 0), Grid(0, 1), Grid(2, 1) };
            NewItemForTheOtherTests();
            Assert.Equal(new[] { "120.06", "200.72", "15.2", "23", "15.7", "24" }, arrRead);
        }
    }
}
