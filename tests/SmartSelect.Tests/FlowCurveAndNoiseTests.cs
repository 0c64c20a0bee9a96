using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;
using static SmartSelect.Tests.ConfigurationFixture;

namespace SmartSelect.Tests
{
    /// <summary>
    /// From the main window, on the sized control valve with the reference valve chosen (Aeroflow,
    /// 3 in globe, equal percentage trim of rated Cv 50, 1.5 in stroke): the flow curve (M51/D19)
    /// and the engineering details (M29/D16).
    /// </summary>
    [Collection("Flow curve and noise")]
    public class FlowCurveAndNoiseTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;
        private static ConfigurationFixture sized;

        public FlowCurveAndNoiseTests(ConfigurationFixture fx)
        {
            this.fx = fx;
            if (sized != fx)
            {
                sized = fx;
                Assert.Empty(UiRunner.Run(ConfigurationPageTests.SizeAndChooseAeroflow));
                // The size units the sizing page shows (a new item's are not yet written into it, issue 11 item 6).
                UiRunner.Run(() => clsAttributeInfo.dsLineItem.Tables[G.sSelection].Rows[0]["UOM"] = "English");
            }
        }

        /// <summary>
        /// M51/D19: the Flow Curve command opens the curve of the chosen valve (a standard trim):
        /// its name, size and trim characteristic, and the points seeded for its equal percentage
        /// trim (Input.lib sizingdatalinks_c: curve 2 of TravelPercentForGraph_C) in the chart and
        /// in the grid.
        /// </summary>
        [Fact]
        public void FlowCurveShowsTheChosenValvesCurve()
        {
            double[] shown = null;
            string[] grid = null;
            string sLabels = null;
            var dialogs = OutputFixture.Drive(() => Call(Main, "mnuCvCurve_Click", null, null), onModal: m => m is frmGraph
                ? OutputFixture.Later(m, () =>
                {
                    var s = Field<C1.Win.C1Chart.C1Chart>(m, "c1Chart1").ChartGroups[0].ChartData.SeriesList[0];
                    shown = Enumerable.Range(0, s.X.Length).SelectMany(j => new[] { Convert.ToDouble(s.X[j]), Convert.ToDouble(s.Y[j]) }).ToArray();
                    grid = ((DataTable)Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(m, "CurveDGrid").DataSource).Rows[1].ItemArray.Skip(1).Select(Convert.ToString).ToArray();
                    sLabels = Field<Control>(m, "lblValveModelVal").Text + "|" + Field<Control>(m, "lblValveSizeVal").Text + "|" + Field<Control>(m, "lblTrimCharVal").Text;
                    m.Close();
                }) : false);
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            var expected = new double[] { 0, 3.3, 10, 4.7, 20, 6.6, 30, 9.2, 40, 13, 50, 18.3, 60, 25.7, 70, 36, 80, 50.6, 90, 71.2, 100, 100 };
            Assert.Equal(expected, shown);
            Assert.Equal(expected.Where((d, i) => i % 2 == 1).Skip(1).Select(d => d.ToString()), grid);
            Assert.Equal("Aeroflow|3|Equal Percentage", sLabels);
        }

        /// <summary>
        /// M51/D19, custom trim (rated Cv "Other"): the curve is built from the inputs on the left.
        /// Generate Graph with a travel of 1.5 in and a rated Cv of 60 on the equal percentage
        /// characteristic keeps its points (curve 2) for the item in CUSTOMGRAPH and the inputs
        /// in CUSTOMTRIM, and shows Cv = Cv % x 60 / 100 at each travel (0.15 in per 10 %).
        /// </summary>
        [Fact]
        public void FlowCurveOfACustomTrimIsGeneratedAndKept()
        {
            string[] travel = null, cv = null;
            var dialogs = OutputFixture.Drive(() =>
            {
                clsAttributeInfo.dsLineItem.Tables[G.sSelection].Rows[0]["RatedCV"] = clsGlobalVariables.RatedCvOther;
                Call(Main, "mnuCvCurve_Click", null, null);
            }, onModal: m => m is frmGraph
                ? OutputFixture.Later(m, () =>
                {
                    Type(m, "txttravel", "1.5");
                    Type(m, "txtratedCV", "60");
                    Click(m, "btngenerateGraph");
                    var rows = ((DataTable)Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(m, "CurveDGrid").DataSource).Rows;
                    travel = rows[0].ItemArray.Skip(1).Select(Convert.ToString).ToArray();
                    cv = rows[2].ItemArray.Skip(1).Select(Convert.ToString).ToArray();
                    m.Close();
                }) : false);
            UiRunner.Run(() => { clsAttributeInfo.dsLineItem.Tables[G.sSelection].Rows[0]["RatedCV"] = 1040; Main.mnuSaveItems_Click(null, null); });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            double[] cvPercent = { 3.3, 4.7, 6.6, 9.2, 13, 18.3, 25.7, 36, 50.6, 71.2, 100 };
            Assert.Equal(cvPercent, fx.Rows("SELECT Cv FROM CUSTOMGRAPH ORDER BY SrNo").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
            DataRow t = fx.Rows("SELECT CustomTravel, CustomRatedCV, Cv_50PERC FROM CUSTOMTRIM").Rows[0];
            Assert.Equal(new object[] { "1.5", "60", 18.3 }, new object[] { Convert.ToString(t[0]), Convert.ToString(t[1]), Convert.ToDouble(t[2]) });
            Assert.Equal(new[] { "0.15", "0.3", "0.45", "0.6", "0.75", "0.9", "1.05", "1.2", "1.35", "1.5" }, travel);
            Assert.Equal(cvPercent.Skip(1).Select(d => Math.Round(d * 0.6, 3).ToString()), cv);
        }

        /// <summary>
        /// M29/D16: the Engineering Details command saves the item and shows the liquid noise
        /// calculation (IEC 60534-8-4) of the sized item in the main window: P1 100 psi g =
        /// 790801 Pa, P2 50 psi g = 446063 Pa, xF = (P1 - P2) / (P1 - Pv) with Pv of water at 70 F
        /// 2.5 kPa, below the 85 dBA asked for.
        /// </summary>
        [Fact]
        public void EngineeringDetailsShowTheNoiseCalculation()
        {
            Dictionary<string, string> values = null;
            bool bShown = false;
            var dialogs = UiRunner.Run(() =>
            {
                Call(Main, "mnuEngDetails_Click", null, null);
                var frm = (frmNoiseDialog)Obj("objfrmNoiseDialog");
                bShown = frm.Visible && frm.MdiParent == Main;
                values = Field<DataGridView>(frm, "dtGdNoise").Rows.Cast<DataGridViewRow>().ToDictionary(r => Convert.ToString(r.Cells[0].Value), r => Convert.ToString(r.Cells[2].Value));
            });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            Assert.True(bShown);
            Assert.Equal("790801", values["Inlet Press.(P1)"]);
            Assert.Equal("446063", values["Outlet Press.(P2)"]);
            Assert.Equal(344738 / (790801 - 2500.0), Convert.ToDouble(values["Diff. Pressure Ratio(XF)"]), 2);
            Assert.InRange(Convert.ToDouble(values["Predicted Noise Level"]), 20, 85);
        }

        /// <summary>
        /// The check both commands make: an item with no valve model chosen has no flow curve and
        /// no engineering details ("Please select a valve model.", and no flow curve dialog).
        /// </summary>
        [Fact]
        public void FlowCurveAndEngineeringDetailsAskForAValveModel()
        {
            var dialogs = OutputFixture.Drive(() =>
            {
                DataRow r = clsAttributeInfo.dsLineItem.Tables[G.sSelection].Rows[0];
                r["ValveModel"] = DBNull.Value;
                try
                {
                    Call(Main, "mnuCvCurve_Click", null, null);
                    Call(Main, "mnuEngDetails_Click", null, null);
                }
                finally
                {
                    r["ValveModel"] = 1;
                    Main.mnuSaveItems_Click(null, null);
                }
            });
            Assert.Equal(new[] { "Please select a valve model.", "Please select a valve model." }, dialogs.Select(s => s.Substring(s.IndexOf('|') + 1).Trim()));
        }
    }
}