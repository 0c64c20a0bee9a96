using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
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
        /// The check both commands make: an item with no valve model chosen (the model list back at
        /// "Initial Calculation") has no flow curve and no engineering details ("Please select a valve
        /// model.", and no flow curve dialog). The valve is chosen again afterwards.
        /// </summary>
        [Fact]
        public void FlowCurveAndEngineeringDetailsAskForAValveModel()
        {
            string sModel = null;
            var dialogs = OutputFixture.Drive(() =>
            {
                var cboModel = Field<C1.Win.C1List.C1Combo>(Obj("objfrmSizingSelection"), "ComboBox1");
                cboModel.SelectedIndex = 0;
                sModel = cboModel.Text;
                try
                {
                    Call(Main, "mnuCvCurve_Click", null, null);
                    Call(Main, "mnuEngDetails_Click", null, null);
                }
                finally
                {
                    ConfigurationPageTests.SizeAndChooseAeroflow();
                }
            });
            Assert.Equal("Initial Calculation", sModel);
            Assert.Equal(new[] { "Please select a valve model.", "Please select a valve model." }, dialogs.Select(s => s.Substring(s.IndexOf('|') + 1).Trim()));
        }
    }
}