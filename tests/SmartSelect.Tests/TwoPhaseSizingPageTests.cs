using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>D2 two-phase on the sizing page, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: two-phase sizing page")]
    public class TwoPhaseSizingPageTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public TwoPhaseSizingPageTests(MainWindowFixture fx) { this.fx = fx; }

        private static object Page => MainWindowFixture.Obj("objfrmSizingSelection");
        /// <summary>Types into a box of the page and leaves it; a user cannot type into a locked box.</summary>
        private static void Type(string sBox, string sText)
        {
            Assert.True(MainWindowFixture.Field<Control>(Page, sBox).Enabled, sBox + " is locked");
            ConfigurationFixture.Type(Page, sBox, sText);
        }
        private static string Grid(int iRow) => Convert.ToString(MainWindowFixture.Field<DataGridView>(Page, "grdSizing").Rows[iRow].Cells[0].Value);

        /// <summary>
        /// A control valve added from the ribbon; Aeroflow, two-phase Water/Steam, lb/h, 3" pipes and
        /// a 3" valve chosen in the page's lists by their texts; the total flow and the first condition typed.
        /// </summary>
        private List<string> NewTwoPhaseValve(string sTotal, string sFlow, string sP1, string sP2, string sT)
        {
            var lstDialogs = fx.Run(() => Issue20ActuatorTests.Command("mnuAddNewCV").PerformClick(), null, DialogResult.No);
            lstDialogs.AddRange(fx.Run(() =>
            {
                foreach (var (sList, sText) in new[] { ("cboBrand", "Vellatra Controls"), ("ComboBox1", "Aeroflow"), ("cboFluidType", "Two-Phase"), ("cboFluidName", "Water/Steam"),
                    ("cboFlowRateUnit", "lb/h"), ("cboPipeInSize", "3"), ("cboPipeOutSize", "3"), ("ComboBox3", "3") })
                {
                    var c = Issue20ActuatorTests.Combo(Page, sList);
                    c.SelectedIndex = Issue20ActuatorTests.Texts(c).IndexOf(sText);
                }
                foreach (var (sBox, sText) in new[] { ("txtAllowableSPL", "85"), ("txtTotalFlowrate1", sTotal), ("txtFlowrate1", sFlow), ("txtInletPressure1", sP1),
                    ("txtOutletPressure1", sP2), ("txtTemperature1", sT) })
                    Type(sBox, sText);
            }));
            return lstDialogs;
        }

        /// <summary>
        /// Propane, chosen after the condition was typed under Water/Steam (whose vapour pressure the page fills from the
        /// steam tables and locks): 10000 lb/h in all, 1000 lb/h of it vapour, 173.9 to 120 psig at 100 F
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
            var lstDialogs = NewTwoPhaseValve("10000", "1000", "173.9", "120", "100");
            string sPvShown = null;
            string[] arrGrid = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                var c = Issue20ActuatorTests.Combo(Page, "cboFluidName");
                c.SelectedIndex = Issue20ActuatorTests.Texts(c).IndexOf("Propane");
                sPvShown = MainWindowFixture.Field<TextBox>(Page, "txtVapourPressure1").Text;
                foreach (var (sBox, sText) in new[] { ("txtCriticalPressure", "601.4"), ("txtSpecificHeat1", "1.13"), ("txtViscosity1", "0.116"), ("txtLiquidGF1", "0.479") })
                    Type(sBox, sText);
            }));
            List<string> lstMissing = fx.Run(() => ConfigurationFixture.Click(Page, "btnCalculate"));
            string sCvMissing = Grid(0);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Type("txtVapourPressure1", "173.9");
                ConfigurationFixture.Click(Page, "btnCalculate");
                arrGrid = new[] { Grid(0), Grid(2) };
            }));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("", sPvShown);
            Assert.Equal(new[] { "QUAMEVAN Select|Data is missing for Maximum: Vapour Pressure. " }, lstMissing);
            Assert.Equal("", sCvMissing);
            Assert.Equal(new[] { "8.4", "13" }, arrGrid);
        }

        /// <summary>
        /// Two-phase Water/Steam 10000 lb/h in all, 5000 lb/h vapour, 150 to 100 psig at 300 F, Pc 3185.4 psig: Calculate
        /// with k and both densities empty names them missing; then k 1.33 and liquid 0.917 typed and a gas density of
        /// four decimals (0.0475), which the box empties on leaving (three decimals at most): Calculate names the gas
        /// density missing (before: no message and no Cv, the conditions locked by the first Calculate went unchecked).
        /// </summary>
        [Fact]
        public void TwoPhaseMissingDataIsNamedOnEveryCalculate()
        {
            var lstDialogs = NewTwoPhaseValve("10000", "5000", "150", "100", "300");
            lstDialogs.AddRange(fx.Run(() => Type("txtCriticalPressure", "3185.4")));
            List<string> lstFirst = fx.Run(() => ConfigurationFixture.Click(Page, "btnCalculate"));
            string sCvFirst = Grid(0), sGasDensity = null;
            List<string> lstSecond = fx.Run(() =>
            {
                foreach (var (sBox, sText) in new[] { ("txtSpecificHeat1", "1.33"), ("txtViscosity1", "0.0475"), ("txtLiquidGF1", "0.917") })
                    Type(sBox, sText);
                sGasDensity = MainWindowFixture.Field<TextBox>(Page, "txtViscosity1").Text;
                ConfigurationFixture.Click(Page, "btnCalculate");
            });
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(new[] { "QUAMEVAN Select|Data is missing for Maximum: Ratio of Specific Heats, Gas Density, Liquid Density. " }, lstFirst);
            Assert.Equal(new[] { "", "QUAMEVAN Select|Data is missing for Maximum: Gas Density. " }, new[] { sGasDensity }.Concat(lstSecond));
            Assert.Equal(new[] { "", "" }, new[] { sCvFirst, Grid(0) });
        }
    }
}
