using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The line item's configuration pages, opened and driven as the main window does, checked in
    /// the project file.
    /// </summary>
    [Collection("Configuration")]
    public class ConfigurationTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;

        public ConfigurationTests(ConfigurationFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// D2: liquid service conditions typed on the sizing page, Calculate, then the main
        /// window's Save: the required Cv (Q·√(SG/ΔP)) is on the page and in SERVICECONDITION.
        /// </summary>
        [Fact]
        public void SizingCalculatesLiquidCvAndSavesIt()
        {
            Assert.Empty(fx.LoadDialogs);
            double dCvOnPage = 0;
            var dialogs = UiRunner.Run(() =>
            {
                object f = ConfigurationFixture.Obj("objfrmSizingSelection");
                Assert.Equal("Water", ConfigurationFixture.Field<Control>(f, "cboFluidName").Text);
                // 3 in schedule 40 pipe both sides (ids of valvesize_Ref / the schedule list).
                foreach (string sCombo in new[] { "cboPipeInSize", "cboPipeOutSize" })
                    ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, sCombo).SelectedValue = 104;
                foreach (string sCombo in new[] { "cboPipeInSch", "cboPipeOutSch" })
                    ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, sCombo).SelectedValue = 1;
                ConfigurationFixture.Type(f, "txtAllowableSPL", "85");
                ConfigurationFixture.Type(f, "txtInletPressure1", "100");
                ConfigurationFixture.Type(f, "txtOutletPressure1", "50");
                ConfigurationFixture.Type(f, "txtTemperature1", "70");
                ConfigurationFixture.Type(f, "txtFlowrate1", "100");
                ConfigurationFixture.Click(f, "btnCalculate");
                dCvOnPage = ConfigurationFixture.Field<double>(f, "CalculatedCV");
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
            });
            Assert.DoesNotContain(dialogs, s => s.Contains("Save") || s.Contains("not saved") || s.Contains("Calculat"));

            DataTable dt = fx.Rows("SELECT MaxFlowRate, MaxPressDrop, MaxLiquidGF, MaxRequiredCV FROM SERVICECONDITION");
            Assert.Equal(1, dt.Rows.Count);
            DataRow r = dt.Rows[0];
            double dSG = Convert.ToDouble(r["MaxLiquidGF"]);
            Assert.InRange(dSG, 0.9, 1.1);
            double dCv = 100 * Math.Sqrt(dSG / 50);
            Assert.Equal(dCv, Convert.ToDouble(r["MaxRequiredCV"]), 2);
            Assert.Equal(dCv, dCvOnPage, 2);
            Assert.Equal(1, fx.Rows("SELECT * FROM SELECTION WHERE ValveModel = 0 AND PipeInSize = 104").Rows.Count);
        }
    }
}
