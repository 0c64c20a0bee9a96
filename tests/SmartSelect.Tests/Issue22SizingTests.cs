using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaroDor;
using Xunit;
using DS = QuaroDor.Sizing_DataStructures;

namespace SmartSelect.Tests
{
    /// <summary>
    /// (Part of the main window's test class, as SizingTests.) Issue 22: two-phase near
    /// saturation, quick size, a valve without a model, the engineering details after the flow
    /// curve, and the orifice plate's thickness bands.
    /// </summary>
    public partial class MainWindowTests
    {
        /// <summary>
        /// D2 two-phase: Water/Steam 8000 lb/h in all, 2000 lb/h of it vapour, 200 to 150 psig in the
        /// 3" Aeroflow (3" pipe, Fp = 1; k 1.33, gas 0.0475 lb/ft3 at 14.7 psi a, 60 F, liquid 0.89),
        /// at 350 F and, in the second condition, 388 F. By hand (IEC 60534-2-1, phases apart):
        /// W = 3628.7 kg/h, fL = 0.75, fG = 0.25; P1 = 14.803 bar a, P2 = 11.355, dP = 3.447, x = 0.2329;
        /// Pc = 220.64 bar a; rhoL = 890 kg/m3.
        /// 350 F (449.87 K): Pv from the steam tables 120.06 psig = 9.291 bar a, FF = 0.96 - 0.28
        /// sqrt(9.291 / 220.64) = 0.9025; rhoG = 0.0475 x 4553 x 14.803 / 449.87 = 7.116 kg/m3; at 23 %
        /// travel of the linear 66 trim FL = 0.937, xT = 0.767, xTP = 0.84 FL^2 = 0.737; not choked:
        /// FL^2 (P1 - FF Pv) = 5.63 and Fk xT P1 = 0.95 x 0.767 x 14.803 = 10.79, both above dP;
        /// Y = 1 - 0.2329 / (3 x 0.95 x 0.737) = 0.889;
        /// Cv = 3628.7 / 27.3 sqrt(0.75 / (3.447 x 890) + 0.25 / (3.447 x 7.116 x 0.791)) = 15.2.
        /// 388 F (470.98 K): Pv 200.72 psig = 14.852 bar a, above P1: FF = 0.8874, rhoG = 6.797;
        /// at 24 % FL = 0.936, xT = 0.766, Y = 0.889; the liquid is choked at
        /// FL^2 (P1 - FF Pv) = 0.876 x (14.803 - 0.8874 x 14.852) = 1.423 bar, the gas is not (10.77);
        /// Cv = 132.92 sqrt(0.75 / (1.423 x 890) + 0.25 / (3.447 x 6.797 x 0.790)) = 15.8.
        /// </summary>
        [Fact]
        public void Issue22TwoPhaseNearSaturationGivesItsCvInBothConditions()
        {
            List<string> lstDialogs = NewTwoPhaseValve();
            lstDialogs.AddRange(fx.Run(() =>
            {
                foreach (var c in new[] { (1, "350"), (2, "388") })
                {
                    Type("txtTotalFlowrate" + c.Item1, "8000");
                    Condition(c.Item1, "2000", "200", "150", c.Item2);
                    Type("txtSpecificHeat" + c.Item1, "1.33");
                    Type("txtViscosity" + c.Item1, "0.0475");
                    Type("txtLiquidGF" + c.Item1, "0.89");
                }
                Click("btnCalculate");
            }));
            string[] arrRead = { F<TextBox>("txtVapourPressure1").Text, F<TextBox>("txtVapourPressure2").Text, Grid(0, 0), Grid(2, 0), Grid(0, 1), Grid(2, 1) };
            NewItemForTheOtherTests();
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.Equal(new[] { "120.06", "200.72", "15.2", "23", "15.8", "24" }, arrRead);
        }

        /// <summary>
        /// D2 two-phase checks: an outlet pressure not below the inlet pressure, and no flow in any
        /// condition, each stop Calculate with their message and give no Cv.
        /// </summary>
        [Fact]
        public void Issue22TwoPhaseChecksRefuseAnOutletPressureAboveTheInletAndNoFlow()
        {
            NewTwoPhaseValve();
            Action<string, string> calculate = (sFlow, sP2) =>
            {
                Type("txtTotalFlowrate1", sFlow == "" ? "" : "8000");
                Condition(1, sFlow, "200", sP2, "350");
                Type("txtSpecificHeat1", "1.33");
                Type("txtViscosity1", "0.0475");
                Type("txtLiquidGF1", "0.89");
                Click("btnCalculate");
            };
            List<string> lstHigh = fx.Run(() => calculate("2000", "250"));
            string sCvHigh = Grid(0);
            List<string> lstNoFlow = fx.Run(() => calculate("", "150"));
            string sCvNoFlow = Grid(0);
            NewItemForTheOtherTests();
            Assert.Contains(lstHigh, d => d.Contains("The outlet pressure must be less than the inlet pressure"));
            Assert.Contains(lstNoFlow, d => d.Contains("Please enter the service conditions"));
            Assert.Equal(new[] { "", "" }, new[] { sCvHigh, sCvNoFlow });
        }

        /// <summary>
        /// M30: quick size opens empty (no flow or pressure of an item before it); water 200 gpm 100 to 75 psig
        /// at 70 F in a 3" schedule 40 pipe (O.D. 3.5 in, wall 0.216 in filled from the lists) gives
        /// Cv = 200 x sqrt(0.998 / 25) = 39.96 (not choked: FL^2 (P1 - FF Pv) = 0.81 x (114.7 - 0.96
        /// x 0.363) = 92.6 psi above 25), and the project gains no item.
        /// </summary>
        [Fact]
        public void Issue22QuickSizeGivesACvFromThePipeListsAndSavesNothing()
        {
            // The window's other tests leave a new item open.
            List<string> lstDialogs = new List<string>();
            int iItems = fx.Rows("SELECT * FROM SELECTION").Rows.Count;
            string[] arrRead = null;
            fx.ModalAnswer = f =>
            {
                if (!(f is frmSizingSelection) || f.Tag != null)
                    return f is frmSizingSelection;
                f.Tag = "sized";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    string sCarried = F<TextBox>("txtFlowrate1").Text + F<TextBox>("txtInletPressure1").Text;
                    Combo("cboFluidType").SelectedValue = 5;
                    Combo("cboFluidName").SelectedValue = 38;
                    Combo("cboFlowRateUnit").SelectedValue = "gpm";
                    Combo("cboPipeInSize").SelectedValue = 104;
                    Combo("cboPipeOutSize").SelectedValue = 104;
                    string sPipe = Combo("cboPipeInSch").Text + " " + F<TextBox>("txtPipeInOD").Text + " " + F<TextBox>("txtPipeInWall").Text;
                    Type("txtAllowableSPL", "85");
                    Condition(1, "200", "100", "75", "70");
                    Click("btnCalculate");
                    arrRead = new[] { sCarried, sPipe, Grid(0) };
                    f.DialogResult = DialogResult.Cancel;
                }));
                return true;
            };
            try
            {
                lstDialogs.AddRange(fx.Run(() => Command("mnuQuickSize").PerformClick(), null, DialogResult.No));
            }
            finally { fx.ModalAnswer = null; }
            int iAfter = fx.Rows("SELECT * FROM SELECTION").Rows.Count;
            NewItemForTheOtherTests();
            Assert.True(!Unexpected(lstDialogs).Any(d => !d.Contains("cboLogo_TextChanged")), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.Equal(new[] { "", "40 3.5 0.216", "39.96" }, arrRead);
            Assert.Equal(iItems, iAfter);
        }

        /// <summary>
        /// D2: with a brand chosen and the model still "Initial Calculation" (no service chosen),
        /// water 100 gpm 100 to 50 psig at 70 F gives Cv = 100 x sqrt(0.998 / 50) = 14.13 without
        /// an error box.
        /// </summary>
        [Fact]
        public void Issue22BrandWithoutAModelGivesTheInitialCv()
        {
            List<string> lstDialogs = fx.Run(() => Command("mnuAddNewCV").PerformClick(), null, DialogResult.No);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Call("cboSizeUOM_Close", null, EventArgs.Empty);
                Combo("cboBrand").SelectedValue = 1;
                Combo("cboFluidType").SelectedValue = 5;
                Combo("cboFluidName").SelectedValue = 38;
                Combo("cboFlowRateUnit").SelectedValue = "gpm";
                Combo("cboPipeInSize").SelectedValue = 104;
                Combo("cboPipeOutSize").SelectedValue = 104;
                Type("txtAllowableSPL", "85");
                Condition(1, "100", "100", "50", "70");
                Click("btnCalculate");
            }));
            string[] arrRead = { Combo("ComboBox1").Text, Grid(0) };
            NewItemForTheOtherTests();
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.Equal(new[] { "Initial Calculation", "14.13" }, arrRead);
        }

        /// <summary>
        /// M29 after M51: the air valve of the gas test, calculated; its flow curve saves the new
        /// item first; the engineering details stay enabled and open the noise page.
        /// </summary>
        [Fact]
        public void Issue22EngineeringDetailsOpenAfterTheFlowCurve()
        {
            List<string> lstDialogs = NewValve(2, 3, "scfh");
            lstDialogs.AddRange(fx.Run(() => { Condition(1, "1000", "100", "60", "70"); Click("btnCalculate"); }));
            lstDialogs.AddRange(fx.Run(() => Command("mnuCvCurve").PerformClick(), null, DialogResult.Yes).Where(d => !d.StartsWith("Flow Curve|")));
            bool bEnabled = Command("mnuEngDetails").Enabled;
            if (bEnabled)
                lstDialogs.AddRange(fx.Run(() => Command("mnuEngDetails").PerformClick(), null, DialogResult.Yes));
            bool bShown = ((Form)MainWindowFixture.Obj("objfrmNoiseDialog"))?.Visible == true;
            // Back to the sizing page, as the user goes on.
            lstDialogs.AddRange(fx.Run(() => Command("mnuSizingSelect").PerformClick(), null, DialogResult.No));
            NewItemForTheOtherTests();
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.True(bEnabled && bShown, "engineering details enabled " + bEnabled + ", shown " + bShown);
        }

        /// <summary>
        /// M28 plate thickness at the band edges (the 4 in class 150 outlet of the QuaroDor test,
        /// ID 4.026 in, t2 6.75 in, 20000 psi at 300 K), Pi = 40 bar a: P2 = 14, 10 and 6 bar a give
        /// dP/Pi of exactly 0.65, 0.75 and 0.85, the pitches 2.5, 3.25 and 4 x 0.125 in
        /// (alpha 0.8743, 0.9256, 0.9509) and He = 0.657, 0.685 and 0.720 in: each the 1 in plate.
        /// </summary>
        [Fact]
        public void Issue22OrificePlateThicknessAtTheBandEdges()
        {
            var objOrifice = new Sizing_OrificePlateSizing();
            var u = new DS.sizingDataFromUserInput { outletPipeSizeId = 105, ratingClassID = 101 };
            double[] arrThick = new[] { 14.0, 10, 6 }.Select(dP2 =>
            {
                var o = new DS.OrificeParameters { Pi = 40, sysP2 = dP2 };
                var p = new DS.sizingParameters { OutletPipeID_IN = 4.026, Temperature_InStandardUnit = 300, P1_Inpsia = 40 * 14.50377, P2_Inpsia = dP2 * 14.50377 };
                return objOrifice.calculatePlateThickness(o, u, p, new DS.sizingDataFromDatabase());
            }).ToArray();
            Assert.Equal(new[] { 1.0, 1.0, 1.0 }, arrThick);
        }
    }
}
