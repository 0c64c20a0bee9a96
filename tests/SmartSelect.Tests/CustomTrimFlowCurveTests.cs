using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The flow curve for a custom trim, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: custom trim")]
    public class CustomTrimFlowCurveTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public CustomTrimFlowCurveTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// A QUAMEVAN 3100 sized through the sizing page's lists, its Rated Cv list set to "Other" (id 999, before: no such
        /// entry) and 60 typed in the box the page asks with, saved; the ribbon's Flow Curve opens the custom curve's inputs
        /// (before: hidden): travel 1.5 in and rated Cv 60 typed, Generate Graph clicked. The linear curve of its custom trim
        /// (curve 1, GetCvCurveId) is kept for the item in CUSTOMGRAPH and the inputs in CUSTOMTRIM, and the grid shows
        /// Cv = Cv % x 60 / 100 at 0.15 in per 10 %.
        /// </summary>
        [Fact]
        public void FlowCurveOfACustomTrimIsGeneratedAndKept()
        {
            List<string> lstDialogs;
            string sLineId, sOther = null;
            string[] arrTravel = null, arrCv = null;
            fx.ModalAnswer = f =>
            {
                if (f.GetType() == typeof(C1.Win.C1Ribbon.C1RibbonForm))
                {
                    UserSteps.Type(f.Controls.OfType<TextBox>().First(), "60");
                    f.AcceptButton.PerformClick();
                    return true;
                }
                if (!(f is frmGraph))
                    return false;
                UserSteps.Type(f, "txttravel", "1.5");
                UserSteps.Type(f, "txtratedCV", "60");
                ConfigurationFixture.Click(f, "btngenerateGraph");
                var rows = ((DataTable)MainWindowFixture.Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "CurveDGrid").DataSource).Rows;
                arrTravel = rows[0].ItemArray.Skip(1).Select(Convert.ToString).ToArray();
                arrCv = rows[2].ItemArray.Skip(1).Select(Convert.ToString).ToArray();
                ConfigurationFixture.Click(f, "btnclose");
                return true;
            };
            try
            {
                lstDialogs = UserSteps.AddSizedValve(fx, "QUAMEVAN", "QUAMEVAN 3100", out sLineId, s =>
                {
                    var cboRatedCv = Enumerable.Range(2, 22).Select(n => UserSteps.Combo(s, "ComboBox" + n)).First(c => c.ValueMember == "RatedCVID");
                    UserSteps.Choose(s, cboRatedCv.Name, "Other");
                    sOther = MainWindowFixture.Field<TextBox>(s, "txtOther" + cboRatedCv.Name.Substring(8)).Text;
                });
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuCvCurve")));
            }
            finally
            {
                fx.ModalAnswer = null;
            }
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("60", sOther);
            Assert.Equal("999 60", string.Join(" ", fx.Rows("SELECT RatedCV, CustomRatedCV FROM SELECTION WHERE LineIndexId = " + sLineId).Rows[0].ItemArray));
            double[] arrPercent = { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };
            Assert.Equal(arrPercent, fx.Rows("SELECT Cv FROM CUSTOMGRAPH WHERE LineIndexId = " + sLineId + " ORDER BY SrNo").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
            Assert.Equal("1.5 60", string.Join(" ", fx.Rows("SELECT CustomTravel, CustomRatedCV FROM CUSTOMTRIM WHERE LineIndexId = " + sLineId).Rows[0].ItemArray));
            Assert.Equal(new[] { "0.15", "0.3", "0.45", "0.6", "0.75", "0.9", "1.05", "1.2", "1.35", "1.5" }, arrTravel);
            Assert.Equal(arrPercent.Skip(1).Select(d => Math.Round(d * 0.6, 3).ToString()), arrCv);
        }
    }
}
