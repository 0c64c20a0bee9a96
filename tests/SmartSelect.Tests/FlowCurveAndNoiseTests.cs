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
                Assert.Empty(UiRunner.Run(SizeAndChooseAeroflow));
            }
        }

        /// <summary>The reference valve chosen and sized on the sizing page, then saved.</summary>
        internal static void SizeAndChooseAeroflow()
        {
            object f = ConfigurationFixture.Obj("objfrmSizingSelection");
            // The valve chosen in the page's lists: brand 1, Aeroflow, then the model's attribute lists in their
            // order (ids of Input.lib: 3 in globe ANSI 150, flow under seat, cage high recovery, equal percentage,
            // 100 % trim of rated Cv 50, 1.5 in stroke, class IV, PTFE packing; connections as the lists offer).
            UserSteps.DropDown(f, "cboSizeUOM");
            UserSteps.ChooseValue(ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, "cboBrand"), 1);
            UserSteps.ChooseValue(ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, "ComboBox1"), 1);
            int Seq(string s) => Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Cast<DataRow>().First(r => string.Equals(Convert.ToString(r["AttributeColName"]), s, StringComparison.OrdinalIgnoreCase))["Sequence"]);
            var arrChosen = new[] { ("ValveType", 101), ("ValveSize", 104), ("RatingStd", 101), ("Rating", 101),
                ("FlowDirect", 101), ("TrimType", 104), ("TrimChar", 102), ("CageType", 101), ("TrimSize", 101), ("RatedCV", 1040),
                ("Stroke", 102), ("ShutOff", 102), ("Packing", 101), ("BonnetType", 101), ("TrimForm", 101) };
            foreach (var kv in arrChosen.OrderBy(kv => Seq(kv.Item1)))
                UserSteps.ChooseValue(ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, "ComboBox" + (Seq(kv.Item1) + 1)), kv.Item2);
            foreach (string sCombo in new[] { "cboPipeInSize", "cboPipeOutSize" })
                UserSteps.ChooseValue(ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, sCombo), 104);
            foreach (string sCombo in new[] { "cboPipeInSch", "cboPipeOutSch" })
                UserSteps.ChooseValue(ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, sCombo), 1);
            UserSteps.Type(f, "txtAllowableSPL", "85");
            UserSteps.Type(f, "txtInletPressure1", "100");
            UserSteps.Type(f, "txtOutletPressure1", "50");
            UserSteps.Type(f, "txtTemperature1", "70");
            UserSteps.Type(f, "txtFlowrate1", "100");
            ConfigurationFixture.Click(f, "btnCalculate");
            UserSteps.Press("mnuSaveItems");
            DataRow r = MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0];
            Assert.Equal(new[] { "1", "1" }.Concat(arrChosen.Select(kv => kv.Item2.ToString())), new[] { "ProductBrand", "ValveModel" }.Concat(arrChosen.Select(kv => kv.Item1)).Select(s => Convert.ToString(r[s])));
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
                UserSteps.Press("mnuEngDetails");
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
                    UserSteps.Press("mnuCvCurve");
                    UserSteps.Press("mnuEngDetails");
                }
                finally
                {
                    SizeAndChooseAeroflow();
                }
            });
            Assert.Equal("Initial Calculation", sModel);
            Assert.Equal(new[] { "Please select a valve model.", "Please select a valve model." }, dialogs.Select(s => s.Substring(s.IndexOf('|') + 1).Trim()));
        }

        /// <summary>M29/D16 on a project of its own (new, as the main-window fixture makes it), valves sized through the sizing page's lists.</summary>
        [Collection("Start and main window: engineering details")]
        public class EngineeringDetails : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public EngineeringDetails(MainWindowFixture fx) { this.fx = fx; }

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
                var lstDialogs = UserSteps.AddSizedValve(fx, "Vellatra Controls", "Aeroflow", out _);
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuEngDetails"), null, DialogResult.Yes));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    UserSteps.Press("mnuSizingSelect");
                    Click(UserSteps.Obj("objfrmSizingSelection"), "btnCalculate");
                    UserSteps.Press("mnuEngDetails");
                }, null, DialogResult.Yes));
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
                Assert.True(((Form)UserSteps.Obj("objfrmNoiseDialog")).Visible);
            }
        }
    }
}
