using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;
using static SmartSelect.Tests.OutputFixture;

namespace SmartSelect.Tests
{
    /// <summary>The price book's versions the upgrade and the import compare with, on the output fixture's project.</summary>
    [Collection("Output")]
    public class PricingTests
    {
        private readonly OutputFixture fx;
        public PricingTests(OutputFixture fx) { this.fx = fx; }

        /// <summary>
        /// The pricing versions the upgrade (brands VELANTIS, BIRON) and the import (VS, FP)
        /// compare a project's with are in the price book (V1.0.0): a line priced with a newer
        /// version is found, one priced with the same version is not, and no lookup fails.
        /// </summary>
        [Fact]
        public void PricingVersionCheck_OfUpgradeAndImport_FindsNewerLineVersionsFromThePriceBook()
        {
            string sCopy = Path.Combine(fx.Dir, "Versions" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csp");
            File.Copy(G.sProjectFilePath.Replace('\\', '/'), sCopy);
            string sConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sCopy + ";";
            OutputFixture.Common.ExecuteQuery("INSERT INTO LINEINDEX (LineIndexId, Lineid) VALUES (901, 901)", sConn);
            OutputFixture.Common.ExecuteQuery("INSERT INTO SELECTION (LineIndexId, Lineid, ProductBrand) VALUES (901, 901, " + (int)clsGlobalVariables.e_Brand.VELANTIS + ")", sConn);
            OutputFixture.Common.ExecuteQuery("INSERT INTO PRICINGHDR (LineIndexId, Lineid, Version) VALUES (901, 901, 'V1.0.1')", sConn);
            var dtSelection = new DataTable();
            dtSelection.Columns.Add("Lineid"); dtSelection.Columns.Add("ProductBrand");
            dtSelection.Rows.Add("7", "1");
            var dtHdr = new DataTable();
            dtHdr.Columns.Add("Lineid"); dtHdr.Columns.Add("Version");
            dtHdr.Rows.Add("7", "V1.0.1");
            bool bUpgradeNewer = false, bImportNewer = false, bImportSame = true;
            var dialogs = UiRunner.Run(() =>
            {
                string sProject = G.sProjectConnString;
                G.sProjectConnString = sConn;
                try { bUpgradeNewer = new SmartSelect.Classes.clsUpgrade().IsHigherPricingVersion(); }
                finally { G.sProjectConnString = sProject; }
                using (var frm = new frmImport())
                {
                    bImportNewer = (bool)Call(frm, "IsHigherPricingVersion", dtHdr, dtSelection);
                    dtHdr.Rows[0]["Version"] = "V1.0.0";
                    bImportSame = (bool)Call(frm, "IsHigherPricingVersion", dtHdr, dtSelection);
                }
            });
            Assert.Empty(dialogs);
            Assert.True(bUpgradeNewer, "upgrade: a VELANTIS line priced V1.0.1 is newer than the price book");
            Assert.True(bImportNewer, "import: a brand 1 line priced V1.0.1 is newer");
            Assert.False(bImportSame, "import: V1.0.0 is the price book's own");
        }

        /// <summary>The quote-upload database's folder (C:\QMTR\ on Windows).</summary>
        internal static readonly string QmtrFolder = "/QMTR/";

        /// <summary>
        /// The program looks beside its exe (in the test the test host's) for the upload program
        /// and the quote database template: a copy of the build's file or folder there for the action.
        /// </summary>
        internal static void BesideExe(string sEntry, Action action)
        {
            string sTarget = Path.Combine(Application.StartupPath, sEntry);
            bool bFolder = Directory.Exists(Path.Combine(Bin, sEntry));
            bool bOwn = !File.Exists(sTarget) && !Directory.Exists(sTarget);
            bool bOwnParent = !Directory.Exists(Path.GetDirectoryName(sTarget));
            try
            {
                if (bOwn && bFolder)
                    foreach (string sFile in Directory.GetFiles(Path.Combine(Bin, sEntry)))
                        File.Copy(sFile, Path.Combine(Directory.CreateDirectory(sTarget).FullName, Path.GetFileName(sFile)));
                else if (bOwn)
                    File.Copy(Path.Combine(Bin, sEntry), Path.Combine(Directory.CreateDirectory(Path.GetDirectoryName(sTarget)).FullName, Path.GetFileName(sTarget)));
                action();
            }
            finally
            {
                if (bOwn && bFolder)
                    Directory.Delete(sTarget, true);
                else if (bOwn)
                    File.Delete(sTarget);
                if (bOwnParent)
                    Directory.Delete(Path.GetDirectoryName(sTarget), true);
                if (Directory.Exists(QmtrFolder)) Directory.Delete(QmtrFolder, true);
            }
        }
    }

    /// <summary>Margin analysis (M53/D21) and the quote database's update (D28) from the main window of the registered pricing session.</summary>
    [Collection("Start and main window: issue 21")]
    public class PricingPagesTests : Issue21Pages, IClassFixture<MainWindowFixture>
    {
        public PricingPagesTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// M53: a control valve configured and priced through its pages; margin analysis from the ribbon lists it;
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
                Command("mnuPricing").PerformClick();
                TypePrice("grdPricing", 3, 5, "500");
                Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.No));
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
                    for (int i = 0; i < grd.RowCount; i++)
                        grd[i, 0] = false;
                    ConfigurationFixture.Click(f, "btnProcess");
                    bShownUnticked = MainWindowFixture.Obj("objfrmMargins") is Form frm && !frm.IsDisposed && frm.Visible;
                    grd[0, 0] = true;
                    ConfigurationFixture.Click(f, "btnProcess");
                }));
                return true;
            };
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Assert.True(Command("mnuMarginAnalysis").Visible && Command("mnuMarginAnalysis").Enabled, "margin analysis offered");
                    Command("mnuMarginAnalysis").PerformClick();
                    bShown = MainWindowFixture.Obj("objfrmMargins") is Form frm && !frm.IsDisposed && frm.Visible;
                }, null, DialogResult.No));
            }
            finally { fx.ModalAnswer = null; }
            Assert.Equal(1, iListed);
            Assert.Contains(lstDialogs, d => d.Contains("Please select atleast one record"));
            Assert.False(bShownUnticked, "nothing handed on with no item ticked");
            Assert.True(bShown, "cost workbook shown");
            Assert.Equal(new[] { "True|" + sItem + "|101" }, G.dtMargineAnalysis.Rows.Cast<DataRow>().Select(r => r["Select"] + "|" + r["LineIndexId"] + "|" + r["ProductId"]));
            // Only the cost workbook (left as it is) fails on its missing template.
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Please select atleast one record")
                || d.StartsWith("Decryption Failed") || d.Contains("frmMargins.frmMargins_Load")), string.Join("\n", lstDialogs));
        }

        /// <summary>
        /// D28: an older quote database (a table and a column missing) is brought up to the shipped template when the
        /// user opens a project from the ribbon: the update dialog opens, adds them, and closes on Finish.
        /// </summary>
        [Fact]
        public void QuoteDatabaseUpdate_OnOpeningAProject_AddsMissingTableAndColumn()
        {
            var lstDialogs = NewProject("Quotes");
            fx.Project = G.sProjectFilePath;
            if (Directory.Exists(PricingTests.QmtrFolder)) Directory.Delete(PricingTests.QmtrFolder, true);
            Directory.CreateDirectory(PricingTests.QmtrFolder);
            string sQmtr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PricingTests.QmtrFolder + "QMTR_DB.mdb;";
            File.Copy(Path.Combine(ProgramSetUp.Bin, "Database", "QMTR_DB_Template.lib.mdb"), PricingTests.QmtrFolder + "QMTR_DB.mdb");
            var common = (clsCommon)MainWindowFixture.Obj("objCommon");
            common.ExecuteQuery("DROP TABLE QuoteLine", sQmtr);
            common.ExecuteQuery("ALTER TABLE Quote DROP COLUMN Uploaded", sQmtr);
            Assert.DoesNotContain("Uploaded", Columns("Quote", sQmtr));
            PricingTests.BesideExe(Path.Combine("Database", "QMTR_DB_Template.lib.mdb"), () =>
            {
                bool bShown = false;
                fx.ModalAnswer = f =>
                {
                    if (!(f is frmQMTRUpdateDatabase))
                        return false;
                    bShown = true;
                    if (Ctl<Control>(f, "btnOk").Visible && f.Tag == null)
                    {
                        f.Tag = "finished";
                        f.BeginInvoke((MethodInvoker)(() => ConfigurationFixture.Click(f, "btnOk")));
                    }
                    return true;
                };
                try { Issue20ActuatorTests.Reopen(fx, true, lstDialogs); }
                finally { fx.ModalAnswer = null; }
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
                Assert.True(bShown, "update dialog shown");
                Assert.Contains("Uploaded", Columns("Quote", sQmtr));
                Assert.Equal(new[] { "QuoteRefNo", "LineIndexId", "Description", "ItemQty", "UnitPrice", "TotalNetPrice" }, Columns("QuoteLine", sQmtr));
            });
        }

        private static string[] Columns(string sTable, string sConn) =>
            ((clsCommon)MainWindowFixture.Obj("objCommon")).FillDataTable("SELECT * FROM " + sTable + " WHERE 1=2", sConn).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
    }
}
