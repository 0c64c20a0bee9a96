using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;
using Xunit.Abstractions;
using static SmartSelect.Tests.OutputFixture;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Jobs on the output fixture's project (no pricing privilege): import of project information (D10), find by tag (D11),
    /// the pricing privilege gate (D12), save as (D22), upgrade of an older file on opening (D27), report output (D17), updates (D26).
    /// </summary>
    [Collection("Output")]
    public class OutputTests
    {
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        public OutputTests(OutputFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        [Fact]
        public void ImportProjectInfo_WritesInquiryIntoProjectInfo()
        {
            string sXml = Path.Combine(fx.Dir, "Inquiry.xml");
            File.WriteAllText(sXml, "<?xml version=\"1.0\"?><NewDataSet><Inquiry><ProjectName>Boiler feed</ProjectName>"
                + "<CustName>ACME Refinery</CustName><CustContact>J. Smith</CustContact><RFQReferenceNo>RFQ-42</RFQReferenceNo>"
                + "<InquiryDate>2026-01-15</InquiryDate></Inquiry></NewDataSet>");
            var dialogs = Drive(() => UserSteps.Press("mnuImportPrjInfo"), sXml, f =>
            {
                if (f is frmMsgBox && TextOf(f).Contains("Any Existing Information will be Override"))
                    return Later(f, () => UiRunner.PressBoxButton(f, DialogResult.Yes));
                if (f is frmImportPrjInfo)
                    return Later(f, () =>
                    {
                        ConfigurationFixture.Click(f, "btnImportPrjInfoFile");
                        ConfigurationFixture.Click(f, "btnImport");
                        if (f.Visible) ConfigurationFixture.Click(f, "btnClose");
                    });
                return false;
            });
            foreach (string s in dialogs) output.WriteLine(s);
            DataRow r = fx.Rows("SELECT Name, CustomerName, CustomerContactName, RFQNo FROM PROJECTINFO").Rows[0];
            Assert.Equal(new object[] { "Boiler feed", "ACME Refinery", "J. Smith", "RFQ-42" }, r.ItemArray.Select(o => (object)o.ToString()).ToArray());
        }

        [Fact]
        public void SearchTag_FindsTaggedItem_AndSelectsItInTree()
        {
            int iFound = -1;
            var dialogs = Drive(() => UserSteps.Press("mnuSearchTag"), onModal: f => f is frmSearchTag
                ? Later(f, () =>
                {
                    UserSteps.Type(f, "txtTag", ItemTag);
                    UserSteps.Choose(f, "cboCondition", "Equals");
                    ConfigurationFixture.Click(f, "btnSearch");
                    var grd = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdLineItem");
                    if (grd.RowCount > 0)
                    {
                        UserSteps.ClickCell(grd, 0, ((DataGridView)grd).Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 2);
                        iFound = G.G_iSetLineId;
                    }
                    if (f.Visible) ConfigurationFixture.Click(f, "btnExit");
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.True(iFound > 0, "no line item found by its tag");
            Assert.NotEmpty(fx.Rows("SELECT Description FROM NCITEM_TAGS_DTL WHERE Description = '" + ItemTag + "' AND LineIndexId = " + iFound).Rows);
            Assert.Equal(iFound.ToString(), Main.trvProject.SelectedNode.Tag.ToString());
        }

        [Fact]
        public void Pricing_WithoutPricingPrivilege_IsHidden()
        {
            Assert.DoesNotContain("1", clsGlobalVariables.G_sLocalPrivilegesStatus);
            Assert.False(Field<C1.Win.C1Command.C1Command>(Main, "mnuPricing").Visible);
            Assert.False(Field<C1.Win.C1Command.C1Command>(Main, "mnuUploadCR").Visible);
            Assert.False(G.bBrandPricingEnabled);
        }

        [Fact]
        public void SaveAs_SwitchesToCopyWithNewLineItemGuids()
        {
            string sOld = G.sProjectConnString;
            DataTable dtOld = fx.Rows("SELECT LineIndexId, LineItemGUID FROM LINEINDEX ORDER BY LineIndexId");
            string sNew = Path.Combine(fx.Dir, "Copy" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csp");
            foreach (string s in Drive(() => UserSteps.Press("mnuSaveAsProj"), sNew))
                output.WriteLine(s);
            Assert.True(File.Exists(sNew));
            // The program now works on the copy: its path and its connection.
            Assert.Equal(sNew, G.sProjectFilePath.Replace('\\', '/'));
            Assert.Contains(sNew, G.sProjectConnString.Replace('\\', '/'));
            // Same line items, each with a GUID of its own; the original file keeps its own.
            DataTable dtNew = fx.Rows("SELECT LineIndexId, LineItemGUID FROM LINEINDEX ORDER BY LineIndexId");
            Assert.Equal(dtOld.Rows.Count, dtNew.Rows.Count);
            for (int i = 0; i < dtOld.Rows.Count; i++)
                Assert.NotEqual(dtOld.Rows[i][1].ToString(), dtNew.Rows[i][1].ToString());
            Assert.Equal(dtOld.Rows[0][1].ToString(), fx.Rows("SELECT LineItemGUID FROM LINEINDEX ORDER BY LineIndexId", sOld).Rows[0][0].ToString());
        }

        /// <summary>An older project file (v15.3.0, without the desuperheater, relief-valve and other tables added since) opened from the ribbon.</summary>
        [Fact]
        public void OpenOlderProject_UpgradesItToCurrentVersion()
        {
            string sOld = Path.Combine(fx.Dir, "Old" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csp");
            File.Copy(Path.Combine(Bin, "Data", "Older.csp"), sOld);
            string sOldConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sOld + ";User Id=;Password=;";
            string sAppVersion = fx.Rows("SELECT BuildVersion FROM Version", G.sInputConnString).Rows[0][0].ToString();
            var dialogs = Drive(() => UserSteps.Press("mnuOpenProject"), sOld, f =>
            {
                if (f is frmMsgBox && TextOf(f).Contains("Do you want to upgrade the project file"))
                    return Later(f, () => UiRunner.PressBoxButton(f, DialogResult.Yes));
                if (f is frmUpdateVersion)
                    return Field<Control>(f, "btnOk").Visible ? Later(f, () => ConfigurationFixture.Click(f, "btnOk")) : (bool?)null;
                return false;
            });
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.Equal(sOld, G.sProjectFilePath.Replace('\\', '/'));
            Assert.Equal(sAppVersion, fx.Rows("SELECT BuildVersion FROM PROJECTINFO", sOldConn).Rows[0][0].ToString());
            Assert.NotEmpty(fx.Rows("SELECT * FROM sqlite_master WHERE name = 'DSHSELECTION'", sOldConn).Rows);
            // The file as it was is kept as a backup first.
            string sBackup = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "QUAMEVANBackup", Path.GetFileNameWithoutExtension(sOld) + "_v15.3.0.csb");
            Assert.True(File.Exists(sBackup), "no backup at " + sBackup);
        }

        /// <summary>
        /// Report output for the saved (non-configured) item: with no pricing privilege every
        /// price report is hidden, and such an item has no other sheet, so nothing is written.
        /// </summary>
        [Fact]
        public void SpecSheet_NonConfiguredItemWithoutPricing_WritesNoReport()
        {
            string sPdf = Path.Combine(fx.Dir, "Spec" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".pdf");
            bool bPriceHidden = false;
            var dialogs = Drive(() => UserSteps.Press("mnuSpecSheet"), sPdf, f => f is frmSpecSheet
                ? Later(f, () =>
                {
                    bPriceHidden = !Field<CheckBox>(f, "chkPriceSheet").Visible && !Field<CheckBox>(f, "chkPriceSummarySheet").Visible;
                    ConfigurationFixture.Click(f, "btnGenSpecSheet");
                    if (f.Visible) ConfigurationFixture.Click(f, "btnExit");
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.True(bPriceHidden);
            Assert.Contains(dialogs, s => s.Contains("Non configurator contains only Cover Letter Sheet and Item Price Sheet"));
            Assert.False(File.Exists(sPdf));
        }

        [Fact]
        public void UpdatePricing_ServerRefuses_KeepsPriceBook()
        {
            string sPriceBook = Path.Combine(Bin, "CIRCORPRBK.lib");
            byte[] before = File.ReadAllBytes(sPriceBook);
            var filesBefore = Directory.GetFiles(Bin);
            // The update runs when the form is shown (as after the start's pricing check) and hides it when done. The start
            // shows it before the main window; here the main window its dialog disabled (Mono enables it again only for a
            // dialog closed, not hidden) takes input again after it, as the later tests' main window.
            var dialogs = Drive(() => { var f = new frmUpdatePricing(); f.ShowDialog(); f.Dispose(); Main.Enabled = true; },
                onModal: f => f is frmUpdatePricing ? (bool?)null : false);
            foreach (string s in dialogs) output.WriteLine(s);
            // No privileges from the server: no brand's price file is fetched, the price book stays.
            Assert.Equal(before, File.ReadAllBytes(sPriceBook));
            Assert.Equal(filesBefore, Directory.GetFiles(Bin));
            Assert.DoesNotContain(dialogs, s => s.Contains("PricingDB") || s.Contains("DownloadPricingFile") || s.Contains("StartPricingProcess"));
        }
    }
}
