using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.ConfigurationFixture;

namespace SmartSelect.Tests
{
    /// <summary>Flow curves and noise, on a project of its own (new, as the main-window fixture makes it), valves sized through the sizing page's lists.</summary>
    [Collection("Start and main window: engineering details")]
    public class FlowCurveAndNoiseTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public FlowCurveAndNoiseTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// A QUAMEVAN 3100 (model 25) sized through the sizing page's lists (water 100 gpm 100 to 50 psig at 70 F, 3" valve
        /// in 3" pipe, rated Cv 110): the ribbon's Engineering Details show the Noise tab and the Cv Calculation details tab
        /// with no box (before: "Index was out of range", nothing filled dtCv_Excel). The Cv rows, by hand: P1 114.696 psia
        /// = 7.908 bar a, dP 50 psi = 3.447 bar, Kc = 3.447 / (7.908 - 0.025) = 0.437, Q 100 gpm = 22.712 m3/h,
        /// W (the mass flow the sizing used; before: 0, a gpm case has no mass flow of its own) 22.712 x 0.998 x 1000 = 22667 kg/h,
        /// Cv = 22.712 / 0.865 x sqrt(0.998 / 3.447) = 14.128 (Fp 1, the uncorrected and the required Cv alike),
        /// travel 14.128 / 110 = 12.84 %. The flow given as a mass, 40000 lb/h (flow unit list), Calculate: Q is the flow the
        /// sizing used (before: 0), 40000 x 0.453592 = 18143.7 kg/h / 998 kg/m3 = 18.18 m3/h, W 18144 kg/h.
        /// </summary>
        [Fact]
        public void EngineeringDetailsOfAQuamevanThreeThousandOneHundredShowItsCvCalculation()
        {
            var lstDialogs = UserSteps.AddSizedValve(fx, "QUAMEVAN", "QUAMEVAN 3100", out _);
            string sTabs = null;
            Dictionary<string, string> cv = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuEngDetails");
                object f = UserSteps.Obj("objfrmNoiseDialog");
                sTabs = string.Join(", ", Field<C1.Win.C1Command.C1DockingTab>(f, "c1DockingTab1").TabPages.Cast<C1.Win.C1Command.C1DockingTabPage>().Where(p => p.TabVisible).Select(p => p.Text));
                var rows = Field<DataGridView>(f, "grdCvCalculatedData").Rows.Cast<DataGridViewRow>().ToList();
                cv = rows.ToDictionary(r => Convert.ToString(r.Cells[0].Value), r => Convert.ToString(r.Cells[2].Value));
                cv["marked"] = string.Join(" ", rows.Where(r => r.DefaultCellStyle.BackColor == System.Drawing.Color.LightGray).Select(r => r.Index));
            }));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("Noise, Cv Calculation details", sTabs);
            Assert.Equal(new[] { "7.908", "3.447", "22.712", "22667", "0.437", "14.128", "12.843", "14.128", "23 26" },
                new[] { "Inlet Press.(P1)", "Pressure Drop(dP)", "Flow Rate(Q)", "Mass Flow Rate(W)", "Cavitation Index(Kc)", "Uncorrected Cv", "Travel", "Required Cv", "marked" }.Select(s => cv[s]));
            fx.Run(() =>
            {
                UserSteps.Press("mnuSizingSelect");
                object f = UserSteps.Obj("objfrmSizingSelection");
                UserSteps.Choose(f, "cboFlowRateUnit", "lb/h");
                UserSteps.Type(f, "txtFlowrate1", "40000");
                Click(f, "btnCalculate");
                UserSteps.Press("mnuEngDetails");
                cv = Field<DataGridView>(UserSteps.Obj("objfrmNoiseDialog"), "grdCvCalculatedData").Rows.Cast<DataGridViewRow>().ToDictionary(r => Convert.ToString(r.Cells[0].Value), r => Convert.ToString(r.Cells[2].Value));
            });
            Assert.Equal(new[] { "18.18", "18144" }, new[] { cv["Flow Rate(Q)"], cv["Mass Flow Rate(W)"] });
        }

        /// <summary>
        /// A new Aeroflow sized through the sizing page's lists (water 100 gpm 100 to 50 psig at 70 F, 3"): its flow curve
        /// saves it first, and the ribbon's Engineering Details stay enabled (before: the tree's refresh after that save
        /// selected the item again and left them disabled); Engineering Details, back to the sizing page, Calculate, and
        /// Engineering Details again show the noise page with
        /// no box (before: "Index was outside the bounds of the array", the liquid's chart tab hidden at the first press
        /// had left the docking tab's controls, so Controls.Find no longer found it) and its liquid noise calculation
        /// (IEC 60534-8-4): P1 100 psi g = 790801 Pa, P2 50 psi g = 446063 Pa, xF = (P1 - P2) / (P1 - Pv) with Pv of water
        /// at 70 F 2.5 kPa, below the 85 dBA asked for. Then the check both commands make: with the model list back at
        /// "Initial Calculation" the flow curve and the engineering details ask for a valve model.
        /// </summary>
        [Fact]
        public void EngineeringDetailsPressedAgainAfterRecalculatingShowWithNoBox()
        {
            var lstDialogs = fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo);
            lstDialogs.AddRange(fx.Run(() => UserSteps.SizeOnPage(UserSteps.Obj("objfrmSizingSelection"), "Vellatra Controls", "Aeroflow")));
            lstDialogs.AddRange(fx.Run(Modal.Leave<frmGraph>(), () => UserSteps.Press("mnuCvCurve"), ("save the new line item", DialogResult.Yes)).Where(d => !d.StartsWith("Flow Curve|")));
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuEngDetails")));
            Dictionary<string, string> values = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuSizingSelect");
                Click(UserSteps.Obj("objfrmSizingSelection"), "btnCalculate");
                UserSteps.Press("mnuEngDetails");
                values = Field<DataGridView>(UserSteps.Obj("objfrmNoiseDialog"), "dtGdNoise").Rows.Cast<DataGridViewRow>().ToDictionary(r => Convert.ToString(r.Cells[0].Value), r => Convert.ToString(r.Cells[2].Value));
            }));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.True(((Form)UserSteps.Obj("objfrmNoiseDialog")).Visible);
            Assert.Equal("790801", values["Inlet Press.(P1)"]);
            Assert.Equal("446063", values["Outlet Press.(P2)"]);
            Assert.Equal(344738 / (790801 - 2500.0), Convert.ToDouble(values["Diff. Pressure Ratio(XF)"]), 2);
            Assert.InRange(Convert.ToDouble(values["Predicted Noise Level"]), 20, 85);
            lstDialogs = fx.Run(() =>
            {
                UserSteps.Press("mnuSizingSelect");
                UserSteps.Choose(UserSteps.Obj("objfrmSizingSelection"), "ComboBox1", "Initial Calculation");
                UserSteps.Press("mnuCvCurve");
                UserSteps.Press("mnuEngDetails");
            }, null, ("Please select a valve model.", DialogResult.OK));
            Assert.Equal(new[] { "Please select a valve model.", "Please select a valve model." }, lstDialogs.Select(s => s.Substring(s.IndexOf('|') + 1).Trim()));
        }

        /// <summary>
        /// The noise report for a Mallard M5500 (brand 2) sized through the sizing page's lists on air, 10000 lb/h 100 to 50 psig
        /// at 100 F, 3": Engineering Details (saved by its question) and Generate Noise Report, typed NoiseReport.pdf, write the
        /// noise sheet with brand 2's logo row (before: "Value cannot be null", no logo for brand 2), its model and trim.
        /// </summary>
        [Fact]
        public void NoiseReportOfAGasMallardShowsItsModelAndTrim()
        {
            string sPdf = System.IO.Path.Combine(fx.Dir, "NoiseReport.pdf");
            var lstDialogs = fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.KeepChangesNo, UserSteps.LetGo);
            lstDialogs.AddRange(fx.Run(() =>
            {
                object f = UserSteps.Obj("objfrmSizingSelection");
                UserSteps.ChooseService(f, "Mallard", "M5500", "Gas", "Air", "lb/h");
                foreach (var (sBox, sText) in new[] { ("txtFlowrate1", "10000"), ("txtInletPressure1", "100"), ("txtOutletPressure1", "50"), ("txtTemperature1", "100") })
                    UserSteps.Type(f, sBox, sText);
                Click(f, "btnCalculate");
                UserSteps.Press("mnuEngDetails");
                Click(UserSteps.Obj("objfrmNoiseDialog"), "btnGenerateNoiseReport");
            }, sPdf, ("save the new line item", DialogResult.Yes)));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            string sPage = System.IO.File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding(1252));
            foreach (string s in new[] { "(lblReportName: Noise Report IEC 60534-8-3)", "(FluidName: Air)", "(MaxFlowRate: 10000)", "(MfrModel: Mallard / M5500)", "(TrimType: 1.859 Cage Control)" })
                Assert.Contains(s, sPage);
        }
    }
}
