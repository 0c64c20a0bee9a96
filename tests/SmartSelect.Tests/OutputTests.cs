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
    /// <summary>Settings jobs: the factory-note library (D7); user preferences (D23) are saved in MainWindowTests.PreferencesSaveTheUnitSystem.</summary>
    [Collection("Output")]
    public class OutputSettingsTests
    {
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        public OutputSettingsTests(OutputFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        [Fact]
        public void FactoryNotes_AddAndSave_StoresNoteInLibrary()
        {
            string sTitle = "Test note " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var dialogs = Drive(() => Call(Main, "mnuFactoryNotes_Click", null, null), onModal: f => f is frmFactoryNotes
                ? Later(f, () =>
                {
                    ConfigurationFixture.Click(f, "cmdAdd");
                    Field<TextBox>(f, "txtTitle").Text = sTitle;
                    Field<TextBox>(f, "txtNoteText").Text = "Hydro test at 1.5 x design pressure";
                    ConfigurationFixture.Click(f, "cmdSave");
                    f.Close();
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            DataTable dt = fx.Rows("SELECT description FROM FactoryNotes WHERE title = '" + sTitle + "'", G.sLibraryConnString);
            Assert.Equal("Hydro test at 1.5 x design pressure", dt.Rows[0][0].ToString());
        }
    }

    /// <summary>Project files: export (D8) and import (D9) of line items as XML.</summary>
    [Collection("Output")]
    public class OutputFileTests
    {
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        public OutputFileTests(OutputFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        /// <summary>The export dialog as the main window opens it, its Export pressed (file: the project's name, .xml).</summary>
        private string Export()
        {
            string sXml = Path.ChangeExtension(G.sProjectFilePath.Replace('\\', '/'), ".xml");
            File.Delete(sXml);
            foreach (string s in Drive(() => Call(Main, "Export"), onModal: f => f is frmExport
                ? Later(f, () => { ConfigurationFixture.Click(f, "btnExport"); f.Close(); }) : false))
                output.WriteLine(s);
            return sXml;
        }

        [Fact]
        public void Export_WritesXmlWithTheLineItem()
        {
            string sXml = Export();
            Assert.True(File.Exists(sXml));
            var ds = new DataSet();
            ds.ReadXml(sXml);
            // One LineItem element per line item of the project, with its tables (the tag).
            var exported = ds.Tables["LineItem"].Rows.Cast<DataRow>().Select(r => r["Description"].ToString().Trim()).ToList();
            foreach (DataRow r in fx.Rows("SELECT Description FROM LINEINDEX WHERE ParentLineId = 0").Rows)
                Assert.Contains(r[0].ToString(), exported);
            Assert.Contains(ItemTag, File.ReadAllText(sXml));
        }

        [Fact]
        public void Import_OfExportedXml_CreatesLineItem()
        {
            string sXml = Export();
            int iBefore = fx.Rows("SELECT * FROM LINEINDEX").Rows.Count;
            var dialogs = Drive(() => Call(Main, "ShowImport"), sXml, f => f is frmImport
                ? Later(f, () =>
                {
                    ConfigurationFixture.Click(f, "btnImportFile");
                    var grd = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdItem");
                    // The item's description is taken in this project: the new one the grid asks for.
                    grd[0, 4] = "Imported item";
                    ConfigurationFixture.Click(f, "btnImport");
                    f.Close();
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.Equal(iBefore + 1, fx.Rows("SELECT * FROM LINEINDEX").Rows.Count);
            // The whole item came in: its selection row and its tag under the new line item.
            DataTable dt = fx.Rows("SELECT T.Description FROM LINEINDEX L, NCSELECTION S, NCITEM_TAGS_DTL T WHERE L.LineIndexId = S.LineIndexId AND T.LineIndexId = L.LineIndexId AND L.Description = 'Imported item'");
            Assert.Contains(ItemTag, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
    }

    /// <summary>Importing project information from an inquiry file (D10).</summary>
    [Collection("Output")]
    public class OutputProjectInfoTests
    {
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        public OutputProjectInfoTests(OutputFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        [Fact]
        public void ImportProjectInfo_WritesInquiryIntoProjectInfo()
        {
            string sXml = Path.Combine(fx.Dir, "Inquiry.xml");
            File.WriteAllText(sXml, "<?xml version=\"1.0\"?><NewDataSet><Inquiry><ProjectName>Boiler feed</ProjectName>"
                + "<CustName>ACME Refinery</CustName><CustContact>J. Smith</CustContact><RFQReferenceNo>RFQ-42</RFQReferenceNo>"
                + "<InquiryDate>2026-01-15</InquiryDate></Inquiry></NewDataSet>");
            var dialogs = Drive(() => Call(Main, "ShowImportPrjInfo"), sXml, f =>
            {
                if (f is frmMsgBox && TextOf(f).Contains("Any Existing Information will be Override"))
                    return Later(f, () => Call(typeof(frmMsgBox), "btnYes_Click", null, EventArgs.Empty));
                if (f is frmImportPrjInfo)
                    return Later(f, () =>
                    {
                        ConfigurationFixture.Click(f, "btnImportPrjInfoFile");
                        ConfigurationFixture.Click(f, "btnImport");
                        if (!f.IsDisposed) f.Close();
                    });
                return false;
            });
            foreach (string s in dialogs) output.WriteLine(s);
            DataRow r = fx.Rows("SELECT Name, CustomerName, CustomerContactName, RFQNo FROM PROJECTINFO").Rows[0];
            Assert.Equal(new object[] { "Boiler feed", "ACME Refinery", "J. Smith", "RFQ-42" }, r.ItemArray.Select(o => (object)o.ToString()).ToArray());
        }

        [Fact]
        public void FinalProposal_GivesQuotationNumberFromInitialsAndSequence()
        {
            // The quotation number starts with the user's initials (the profile's user name).
            Call(Obj("objclsUserPreferences"), "UpdateUserDefaults", "Up_UserName", "Ann Lee", Convert.ToInt32(G.G_AppliedProfileId == "" ? "1" : G.G_AppliedProfileId));
            object objReg = Obj("objclsRegistration", "getclsRegistration_Instance");
            string sSeqBefore = (string)Call(objReg, "GetParamValue", "QuotationNumber");
            var dialogs = Drive(() => Call(Main, "mnuGenProposal_Click", null, null), onModal: f => f is frmProposal
                ? Later(f, () =>
                {
                    Field<C1.Win.C1List.C1Combo>(f, "cboProposalType").SelectedIndex = 1;   // Final
                    ConfigurationFixture.Click(f, "btnGenProposal");
                    f.Close();
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.Matches(@"^AL/\d{6}/\d{6}$", fx.Rows("SELECT QuoteRefNo FROM PROJECTINFO").Rows[0][0].ToString());
            Assert.Equal(sSeqBefore == "" ? 1 : Convert.ToInt32(sSeqBefore) + 1, Convert.ToInt32(Call(objReg, "GetParamValue", "QuotationNumber")));
        }
    }

    /// <summary>
    /// Jobs on the open project: find by tag (D11), the pricing privilege gate (D12), save as
    /// (D22), upgrade of an older file on opening (D27), report output (D17).
    /// </summary>
    [Collection("Output")]
    public class OutputProjectTests
    {
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        public OutputProjectTests(OutputFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        [Fact]
        public void SearchTag_FindsTaggedItem_AndSelectsItInTree()
        {
            int iFound = -1;
            var dialogs = Drive(() => Call(Main, "SearchTag"), onModal: f => f is frmSearchTag
                ? Later(f, () =>
                {
                    Field<TextBox>(f, "txtTag").Text = ItemTag;
                    Field<C1.Win.C1List.C1Combo>(f, "cboCondition").SelectedValue = 0;   // Equals
                    ConfigurationFixture.Click(f, "btnSearch");
                    var grd = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdLineItem");
                    if (grd.RowCount > 0)
                    {
                        grd.Row = 0;
                        Call(f, "grdLineItem_DoubleClick", grd, EventArgs.Empty);
                        iFound = G.G_iSetLineId;
                    }
                    if (!f.IsDisposed) f.Close();
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.True(iFound > 0, "no line item found by its tag");
            Assert.Equal(ItemTag, fx.Rows("SELECT Description FROM NCITEM_TAGS_DTL WHERE SerialNo = '2' AND LineIndexId = " + iFound).Rows[0][0]);
            Assert.Equal(iFound.ToString(), Main.trvProject.SelectedNode.Tag.ToString());
        }

        [Fact]
        public void Pricing_WithoutPricingPrivilege_IsHidden()
        {
            Assert.DoesNotContain("1", clsGlobalVariables.G_sLocalPrivilegesStatus);
            UiRunner.Run(() => Main.SetBrandPricingPrivilege());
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
            foreach (string s in Drive(() => Call(Main, "SaveAs"), sNew))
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

        [Fact]
        public void OpenOlderProject_UpgradesItToCurrentVersion()
        {
            string sOld = Path.Combine(fx.Dir, "Old" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csp");
            File.Copy(G.sProjectFilePath.Replace('\\', '/'), sOld);
            string sOldConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sOld + ";User Id=;Password=;";
            OutputFixture.Common.ExecuteQuery("UPDATE PROJECTINFO SET BuildVersion = 'v15.3.0'", sOldConn);
            string sAppVersion = fx.Rows("SELECT BuildVersion FROM Version", G.sInputConnString).Rows[0][0].ToString();
            var dialogs = Drive(() => Call(Main, "OpenProject"), sOld, f =>
            {
                if (f is frmMsgBox && TextOf(f).Contains("Do you want to upgrade the project file"))
                    return Later(f, () => Call(typeof(frmMsgBox), "btnYes_Click", null, EventArgs.Empty));
                if (f is frmUpdateVersion)
                    return Field<Control>(f, "btnOk").Visible ? Later(f, () => ConfigurationFixture.Click(f, "btnOk")) : (bool?)null;
                return false;
            });
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.Equal(sOld, G.sProjectFilePath.Replace('\\', '/'));
            Assert.Equal(sAppVersion, fx.Rows("SELECT BuildVersion FROM PROJECTINFO", sOldConn).Rows[0][0].ToString());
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
            var dialogs = Drive(() => Call(Main, "Specsheet"), sPdf, f => f is frmSpecSheet
                ? Later(f, () =>
                {
                    bPriceHidden = !Field<CheckBox>(f, "chkPriceSheet").Visible && !Field<CheckBox>(f, "chkPriceSummarySheet").Visible;
                    ConfigurationFixture.Click(f, "btnGenSpecSheet");
                    f.Close();
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            Assert.True(bPriceHidden);
            Assert.Contains(dialogs, s => s.Contains("Non configurator contains only Cover Letter Sheet and Item Price Sheet"));
            Assert.False(File.Exists(sPdf));
        }
    }

    /// <summary>Updates offline: the licence server (stand-in) refuses, so nothing is downloaded (D26).</summary>
    [Collection("Output")]
    public class OutputUpdateTests
    {
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        public OutputUpdateTests(OutputFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        [Fact]
        public void UpdatePricing_ServerRefuses_KeepsPriceBook()
        {
            string sPriceBook = Path.Combine(Bin, "CIRCORPRBK.lib");
            byte[] before = File.ReadAllBytes(sPriceBook);
            var filesBefore = Directory.GetFiles(Bin);
            // The update runs when the form is shown (as after the start's pricing check) and hides it when done.
            var dialogs = Drive(() => { var f = new frmUpdatePricing(); f.ShowDialog(); f.Dispose(); },
                onModal: f => f is frmUpdatePricing ? (bool?)null : false);
            foreach (string s in dialogs) output.WriteLine(s);
            // No privileges from the server: no brand's price file is fetched, the price book stays.
            Assert.Equal(before, File.ReadAllBytes(sPriceBook));
            Assert.Equal(filesBefore, Directory.GetFiles(Bin));
            Assert.DoesNotContain(dialogs, s => s.Contains("PricingDB") || s.Contains("DownloadPricingFile") || s.Contains("StartPricingProcess"));
        }
    }
}
