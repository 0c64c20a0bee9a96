using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>D2's rated Cv of an RTK MV5200 and M29/D16's Cv details of a QUAMEVAN 3100, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: rated Cv and engineering details")]
    public class RatedCvAndEngineeringDetailsTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public RatedCvAndEngineeringDetailsTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>The sizing grid's first condition: required Cv, rated Cv, travel %.</summary>
        private static string Grid() => string.Join(" ", Enumerable.Range(0, 3).Select(r => Convert.ToString(MainWindowFixture.Field<DataGridView>(MainWindowFixture.Obj("objfrmSizingSelection"), "grdSizing").Rows[r].Cells[0].Value)));

        /// <summary>
        /// An RTK MV5200 sized through the sizing page's lists (SizingBrandsTests: water 100 gpm 100 to 50 psig, 3"), its
        /// rated Cv list at "66 [57.1]" (Cv [Kvs], which GetRatedCv reads for brand 3, e_Brand.Pentair; before: 9017, so
        /// the text went to Convert.ToDouble and the rated Cv was 0, the travel 100 %): Cv 100 x sqrt(0.998 / 50) = 14.13,
        /// rated Cv 66, travel on the linear curve 1 (Travel % = Cv %) 14.13 / 66 = 21.4 %, shown and saved; after another
        /// item the MV5200 chosen again shows them with no question.
        /// </summary>
        [Fact]
        public void RatedCvOfAnMv5200IsShownSavedAndChosenAgain()
        {
            var lstDialogs = new SizingBrandsTests(fx).Size("RTK", "MV5200 Two Way General Purpose", out string sLineId, out string sShown);
            string sGrid = null;
            fx.Run(() => sGrid = Grid());
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out _);
            var lstAgain = new List<string>();
            string sAgain = Issue20ActuatorTests.Choose(fx, sLineId, "mnuSizingSelect", Grid, lstAgain);
            lstAgain.AddRange(fx.Run(() => Issue20ActuatorTests.Tree.SelectedNode = Issue20ActuatorTests.Tree.Nodes[0], null, DialogResult.No));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Empty(lstAgain);
            Assert.Contains("| 66 [57.1]: 66 [57.1], 110 [95.2] |", sShown);
            Assert.Equal(("14.13 66 21", "14.1276 66 21"), (sGrid, sAgain));
            Assert.Equal("14.1276 66 21", string.Join(" ", fx.Rows("SELECT MaxRequiredCV, MaxRatedCv, MaxTravel FROM SERVICECONDITION WHERE LineIndexId = " + sLineId).Rows[0].ItemArray));
        }

        /// <summary>
        /// A QUAMEVAN 3100 (model 25) sized through the sizing page's lists (water 100 gpm 100 to 50 psig at 70 F, 3" valve
        /// in 3" pipe, rated Cv 110): the ribbon's Engineering Details show the Noise tab and the Cv Calculation details tab
        /// with no box (before: "Index was out of range", nothing filled dtCv_Excel). The Cv rows, by hand: P1 114.696 psia
        /// = 7.908 bar a, dP 50 psi = 3.447 bar, Kc = 3.447 / (7.908 - 0.025) = 0.437, Q 100 gpm = 22.712 m3/h,
        /// Cv = 22.712 / 0.865 x sqrt(0.998 / 3.447) = 14.128 (Fp 1, the uncorrected and the required Cv alike),
        /// travel 14.128 / 110 = 12.84 %.
        /// </summary>
        [Fact]
        public void EngineeringDetailsOfAQuamevanThreeThousandOneHundredShowItsCvCalculation()
        {
            var lstDialogs = new SizingBrandsTests(fx).Size("QUAMEVAN", "QUAMEVAN 3100", out _, out _);
            string sTabs = null;
            Dictionary<string, string> cv = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuEngDetails").PerformClick();
                object f = MainWindowFixture.Obj("objfrmNoiseDialog");
                sTabs = string.Join(", ", MainWindowFixture.Field<C1.Win.C1Command.C1DockingTab>(f, "c1DockingTab1").TabPages.Cast<C1.Win.C1Command.C1DockingTabPage>().Where(p => p.TabVisible).Select(p => p.Text));
                var rows = MainWindowFixture.Field<DataGridView>(f, "grdCvCalculatedData").Rows.Cast<DataGridViewRow>().ToList();
                cv = rows.ToDictionary(r => Convert.ToString(r.Cells[0].Value), r => Convert.ToString(r.Cells[2].Value));
                cv["marked"] = string.Join(" ", rows.Where(r => r.DefaultCellStyle.BackColor == System.Drawing.Color.LightGray).Select(r => r.Index));
            }, null, DialogResult.Yes));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("Noise, Cv Calculation details", sTabs);
            Assert.Equal(new[] { "7.908", "3.447", "22.712", "0.437", "14.128", "12.843", "14.128", "23 26" },
                new[] { "Inlet Press.(P1)", "Pressure Drop(dP)", "Flow Rate(Q)", "Cavitation Index(Kc)", "Uncorrected Cv", "Travel", "Required Cv", "marked" }.Select(s => cv[s]));
        }

        /// <summary>
        /// An Aeroflow sized through the sizing page's lists (water 100 gpm 100 to 50 psig at 70 F, 3"): the ribbon's
        /// Engineering Details, back to the sizing page, Calculate, and Engineering Details again show the noise page with
        /// no box (before: "Index was outside the bounds of the array", the liquid's chart tab hidden at the first press
        /// had left the docking tab's controls, so Controls.Find no longer found it).
        /// </summary>
        [Fact]
        public void EngineeringDetailsPressedAgainAfterRecalculatingShowWithNoBox()
        {
            var lstDialogs = new SizingBrandsTests(fx).Size("Vellatra Controls", "Aeroflow", out _, out _);
            lstDialogs.AddRange(fx.Run(() => Issue20ActuatorTests.Command("mnuEngDetails").PerformClick(), null, DialogResult.Yes));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuSizingSelect").PerformClick();
                ConfigurationFixture.Click(MainWindowFixture.Obj("objfrmSizingSelection"), "btnCalculate");
                Issue20ActuatorTests.Command("mnuEngDetails").PerformClick();
            }, null, DialogResult.Yes));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.True(((Form)MainWindowFixture.Obj("objfrmNoiseDialog")).Visible);
        }
    }
}
