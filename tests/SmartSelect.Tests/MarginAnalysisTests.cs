using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Margin analysis from the main window of the registered pricing session.</summary>
    [Collection("Start and main window: pricing session")]
    public class MarginAnalysisTests : PricingSessionPages, IClassFixture<MainWindowFixture>
    {
        public MarginAnalysisTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// A control valve configured and priced through its pages; margin analysis from the ribbon lists it;
        /// Process with no item ticked is refused; with it ticked, the item is handed on to the cost workbook
        /// (frmMargins, whose encrypted template is not shipped, so it reports that it cannot open it).
        /// </summary>
        [Fact]
        public void MarginAnalysis_Process_HandsTickedItemsToTheCostWorkbook()
        {
            var lstDialogs = NewProject("Margins");
            string sItem = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                sItem = ConfigureValve(104, "100", 102);
                UserSteps.Press("mnuPricing");
                TypePrice("grdPricing", 3, 5, "500");
                UserSteps.Press("mnuSaveItems");
            }, null, UserSteps.LetGo));
            int iListed = -1;
            bool bShownUnticked = true, bShown = false;
            fx.ModalAnswer = f =>
            {
                if (!(f is frmMarginAnalysis) || f.Tag != null)
                    return f is frmMarginAnalysis;
                f.Tag = "answered";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    var grd = Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdLineItem");
                    iListed = grd.RowCount;
                    string sTick = ((DataGridView)grd).Columns[0].Name;
                    for (int i = 0; i < grd.RowCount; i++)
                        UserSteps.TypeInCell(grd, i, sTick, false);
                    ConfigurationFixture.Click(f, "btnProcess");
                    bShownUnticked = MainWindowFixture.Obj("objfrmMargins") is Form frm && !frm.IsDisposed && frm.Visible;
                    UserSteps.TypeInCell(grd, 0, sTick, true);
                    ConfigurationFixture.Click(f, "btnProcess");
                }));
                return true;
            };
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Assert.True(Command("mnuMarginAnalysis").Visible && Command("mnuMarginAnalysis").Enabled, "margin analysis offered");
                    UserSteps.Press("mnuMarginAnalysis");
                    bShown = MainWindowFixture.Obj("objfrmMargins") is Form frm && !frm.IsDisposed && frm.Visible;
                    // The cost workbook, left as it is, cannot open its template, which is not shipped, and its load then fails.
                }, null, ("Please select atleast one record", DialogResult.OK), ("Decryption Failed", DialogResult.OK), ("No sheet 1 (the spread has 1)", DialogResult.OK)));
            }
            finally { fx.ModalAnswer = null; }
            Assert.Equal(1, iListed);
            Assert.Contains(lstDialogs, d => d.Contains("Please select atleast one record"));
            Assert.False(bShownUnticked, "nothing handed on with no item ticked");
            Assert.True(bShown, "cost workbook shown");
            // The item's cage (101) and trim (104) each by its own name.
            Assert.Equal(new[] { "True|" + sItem + "|101|Standard Cage|Cage High Recovery" },
                G.dtMargineAnalysis.Rows.Cast<DataRow>().Select(r => r["Select"] + "|" + r["LineIndexId"] + "|" + r["ProductId"] + "|" + r["CageType"] + "|" + r["TrimType"]));
        }
    }
}
