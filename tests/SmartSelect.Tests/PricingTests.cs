using System;
using System.Collections.Generic;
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
    /// Pricing (M27/D12), margin analysis (M53/D21) and quote upload (M54/D28) on the output
    /// fixture's project, with the pricing privileges a registered session holds in memory.
    /// </summary>
    [Collection("Output")]
    public class PricingTests
    {
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        public PricingTests(OutputFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        /// <summary>
        /// Dialogs of pages that are not these jobs' (the item factory-notes page on every item,
        /// the sizing page's FindInCombo on opening a control valve).
        /// </summary>
        private static bool Unexpected(string sDialog) => !sDialog.Contains("(frmItemFactoryNotes)") && !sDialog.Contains("FindInCombo");

        private static Form Pricing => (Form)Obj("objfrmPricing");
        private static string Text(string sControl) => Field<Control>(Pricing, sControl).Text;

        /// <summary>
        /// As a registered user with pricing privileges: a new control valve, reference valve
        /// (brand 1, model 1) 3 in, with a 13 in actuator and two smart positioners as the sizing,
        /// actuator and accessories pages leave them, the project's CN multiplier 0.8, quantity 2.
        /// Pricing lists the price book's prices times the multiplier; the CF charge and the adder
        /// the price book offers get their CN prices typed in; saved to the project file, and
        /// shown again when the item is reopened.
        /// </summary>
        [Fact]
        public void Pricing_ControlValveWithActuatorAndAccessories_GetsListPriceSavedAndReadBack()
        {
            string sPrivileges = clsGlobalVariables.G_sLocalPrivilegesStatus;
            int iBrand = G.G_iBrandID;
            TreeNode nodeBefore = Main.trvProject.SelectedNode;
            string[] arrGrid = null, arrReadBack = null;
            string sTotal = null, sTotalReadBack = null;
            TreeNode node = null;
            try
            {
                var dialogs = Drive(() =>
                {
                    // The session of a registered user with pricing for the brands, whose main
                    // window's load found the price book's versions.
                    clsGlobalVariables.G_sLocalPrivilegesStatus = "V1M1R1M1G1Q1H1";
                    clsGlobalVariables.G_bIsPricingLoaded = true;
                    Call(Main, "mnuAddNewCV_Click", null, null);
                    Application.DoEvents();
                    node = Main.trvProject.SelectedNode;
                    // Brand 1 chosen on the sizing page; its multiplier as the project-information page saves it.
                    G.G_iBrandID = 1;
                    OutputFixture.Common.ExecuteQuery("DELETE FROM BRAND_CNMULTIPLIER", G.sProjectConnString);
                    OutputFixture.Common.ExecuteQuery("INSERT INTO BRAND_CNMULTIPLIER (CNMultiplier, CompanyID) VALUES (0.8, " + G.G_iBrandID + ")", G.sProjectConnString);
                    DataSet ds = clsAttributeInfo.dsLineItem;
                    DataRow drSel = ds.Tables["SELECTION"].Rows[0];
                    drSel["ProductBrand"] = 1; drSel["ValveModel"] = 1; drSel["ValveSize"] = 104; drSel["DesignPressure"] = 150; drSel["PressureUOM"] = "psig"; drSel["ID_Qty"] = 2;
                    DataRow drAct = ds.Tables["ACTUATOR"].Rows[0];
                    drAct["ActType"] = 1; drAct["ActSize"] = 31;
                    DataRow drAcc = ds.Tables["ACCESSORIES"].Rows[0];
                    drAcc["Positioner_MfrModel"] = 102; drAcc["Pos_Qty"] = 2;
                    G.G_bActuatorChanged = true;
                    G.G_bAccessoriesChanged = true;
                    Main.bIsActuatorLoaded = true;
                    Main.SetBrandPricingPrivilege();

                    Call(Main, "mnuPricing_Click", null, null);
                    Application.DoEvents();
                    var grd = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(Pricing, "grdPricing");
                    // "Special requirements" is priced on request (CF*): the user types its CN price.
                    grd.Col = 5;
                    grd.Row = 3;
                    grd.Columns[5].Text = "500";
                    Call(Pricing, "grdPricing_KeyUp", grd, new KeyEventArgs(Keys.D0));
                    var grdAdders = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(Pricing, "grdCustomPricing");
                    // The adder the price book offers for the valve ("Oxygen cleaning"), priced by the user.
                    grdAdders.Col = 4;
                    grdAdders.Row = 0;
                    grdAdders.Columns[4].Text = "250";
                    Call(Pricing, "grdCustomPricing_KeyUp", grdAdders, new KeyEventArgs(Keys.D0));
                    arrGrid = ((DataTable)grd.DataSource).Rows.Cast<DataRow>().Select(r => r["ChargeID"] + " " + r["ListPrice"] + " " + r["CNPrice"] + " " + r["NetPrice"]).ToArray();
                    sTotal = Text("txtChargeTotal") + " " + Text("txtOtherAdderTotal") + " " + Text("txtTotalNetPrice");
                    Main.mnuSaveItems_Click(null, null);
                    Application.DoEvents();

                    // Opened again: the other item, then this one, and its pricing page.
                    TreeNode Find(object oTag) => Main.trvProject.Nodes[0].Nodes.Cast<TreeNode>().First(n => Equals(n.Tag?.ToString(), oTag?.ToString()));
                    Main.trvProject.SelectedNode = Find(nodeBefore.Tag);
                    Application.DoEvents();
                    Main.trvProject.SelectedNode = Find(node.Tag);
                    Application.DoEvents();
                    Call(Main, "mnuPricing_Click", null, null);
                    Application.DoEvents();
                    grd = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(Pricing, "grdPricing");
                    arrReadBack = ((DataTable)grd.DataSource).Rows.Cast<DataRow>().Select(r => r["ChargeID"] + " " + r["ListPrice"] + " " + r["CNPrice"] + " " + r["NetPrice"]).ToArray();
                    sTotalReadBack = Text("txtChargeTotal") + " " + Text("txtOtherAdderTotal") + " " + Text("txtTotalNetPrice");
                }, onModal: f =>
                {
                    if (f is frmMsgBox && TextOf(f).Contains("new line item"))
                        return Later(f, () => Call(typeof(frmMsgBox), "btnNo_Click", null, EventArgs.Empty));
                    // Leaving the other (non-configured) item: its page marks it changed on loading.
                    if (f is frmMsgBox && TextOf(f).Contains("save the changes"))
                        return Later(f, () => Call(typeof(frmMsgBox), "btnNo_Click", null, EventArgs.Empty));
                    return false;
                });
                foreach (string s in dialogs) output.WriteLine(s);
                Assert.Empty(dialogs.Where(Unexpected));
                // 5600 x 0.8; 2400 x 0.8; 1450 x 0.8 x 2 positioners; 500 typed; adder 250; 2 items.
                Assert.Equal(new[] { "101 5600.00 4480.00 4480.00", "112 2400.00 1920.00 1920.00", "120 1450.00 1160.00 2320.00", "148 CF* 500 500.00" }, arrGrid);
                Assert.Equal("9220.00 250.00 18940.00", sTotal);
                DataTable dtHdr = fx.Rows("SELECT ChargeTotal, OtherAdderTotal, TotalNetPrice, ItemQty, Version, CurrencyID, CNMultiplier FROM PRICINGHDR WHERE LineIndexId = " + node.Tag);
                Assert.Equal("9220|250|18940|2|V1.0.0|156|0.8", string.Join("|", dtHdr.Rows[0].ItemArray));
                DataTable dtPricing = fx.Rows("SELECT ChargeId, ListPrice, CNPrice, NetPrice, CustomAdders FROM PRICING WHERE LineIndexId = " + node.Tag + " ORDER BY ChargeId, Rank");
                Assert.Equal(new[] { "0|0|250|250|Oxygen cleaning", "101|5600|4480|4480|", "112|2400|1920|1920|", "120|1450|1160|2320|", "148|-1|500|500|" }, dtPricing.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                // Opened again, the page shows the saved prices (the typed CN price as stored).
                Assert.Equal(new[] { "101 5600.00 4480.00 4480.00", "112 2400.00 1920.00 1920.00", "120 1450.00 1160.00 2320.00", "148 CF* 500.00 500.00" }, arrReadBack);
                Assert.Equal("9220.00 250.00 18940.00", sTotalReadBack);
            }
            finally
            {
                // Back to the fixture's project and session: the item deleted, no privileges,
                // its item selected, pricing hidden as the load left it.
                clsGlobalVariables.G_sLocalPrivilegesStatus = sPrivileges;
                clsGlobalVariables.G_bIsPricingLoaded = false;
                G.G_iBrandID = iBrand;
                Drive(() =>
                {
                    // Saving rebuilt the tree: its nodes are found again by their line index.
                    TreeNode Find(object oTag) => Main.trvProject.Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => Equals(n.Tag?.ToString(), oTag?.ToString()));
                    if (node != null && Find(node.Tag) != null)
                    {
                        Main.trvProject.SelectedNode = Find(node.Tag);
                        Field<C1.Win.C1Command.C1Command>(Main, "mnuDeleteItems").PerformClick();
                    }
                    Main.trvProject.SelectedNode = Find(nodeBefore.Tag);
                    Application.DoEvents();
                    Field<C1.Win.C1Command.C1Command>(Main, "mnuPricing").Visible = false;
                    G.bBrandPricingEnabled = false;
                }, onModal: f => f is frmMsgBox && TextOf(f).Contains("delete") ? Later(f, () => Call(typeof(frmMsgBox), "btnYes_Click", null, EventArgs.Empty)) : false);
            }
        }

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
        /// <summary>
        /// M53: margin analysis from the ribbon, with the margin privilege a registered user's
        /// session holds: the picker lists the project's priced items; Process with no item ticked
        /// is refused; with the first ticked, that item is handed on to the cost workbook (frmMargins, whose
        /// encrypted template is not shipped, so it reports that it cannot open it).
        /// </summary>
        [Fact]
        public void MarginAnalysis_Process_HandsTickedItemsToTheCostWorkbook()
        {
            string sPrivileges = clsGlobalVariables.G_sMarginAnalysisPrivileges;
            int iListed = -1;
            bool bShownUnticked = true, bShown = false;
            List<string> dialogs;
            try
            {
                dialogs = Drive(() =>
                {
                    clsGlobalVariables.G_sMarginAnalysisPrivileges = "V1M1R1M1G1Q1H1";
                    Call(Main, "mnuMarginAnalysis_Click", null, null);
                    Application.DoEvents();
                    bShown = Obj("objfrmMargins") is Form frm && !frm.IsDisposed && frm.Visible;
                }, onModal: f => f is frmMarginAnalysis
                    ? Later(f, () =>
                    {
                        var grd = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdLineItem");
                        iListed = grd.RowCount;
                        for (int i = 0; i < grd.RowCount; i++)
                            grd[i, 0] = false;
                        Call(f, "btnProcess_Click", null, EventArgs.Empty);
                        bShownUnticked = Obj("objfrmMargins") is Form frm && !frm.IsDisposed && frm.Visible;
                        grd[0, 0] = true;
                        Call(f, "btnProcess_Click", null, EventArgs.Empty);
                    }) : false);
                foreach (string s in dialogs) output.WriteLine(s);
            }
            finally
            {
                clsGlobalVariables.G_sMarginAnalysisPrivileges = sPrivileges;
            }
            Assert.Equal(fx.Rows("SELECT * FROM LINEINDEX L, NCPRICINGHDR P WHERE L.LineIndexId = P.LineIndexId AND L.ProductId = 106").Rows.Count, iListed);
            Assert.Contains(dialogs, d => d.Contains("Please select atleast one record"));
            Assert.False(bShownUnticked, "nothing handed on with no item ticked");
            // The ticked (first) item, with its description and product, is what the workbook gets.
            Assert.True(bShown, "cost workbook shown");
            Assert.Equal(new[] { "True|Non Configured Item1|106" }, G.dtMargineAnalysis.Rows.Cast<DataRow>().Select(r => r["Select"] + "|" + r["Description"] + "|" + r["ProductId"]));
            Assert.DoesNotContain(dialogs, d => d.Contains("mnuImportProj_Click") || d.Contains("Margin") || d.Contains("Steam Conditioning"));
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

        /// <summary>
        /// M54: the quote of the project's item, as the final proposal writes it (ids "0,&lt;item&gt;"),
        /// goes into the quote database made from the shipped template, and "Upload Quotes" starts
        /// the upload program and waits for it: it sends the quote (into its Uploaded folder, as
        /// there is no quotation system here) and marks it uploaded.
        /// </summary>
        [Fact]
        public void UploadQuotes_QuoteWrittenToQuoteDatabase_IsSentByTheUploadProgram()
        {
            if (Directory.Exists(QmtrFolder)) Directory.Delete(QmtrFolder, true);
            string sItem = fx.Rows("SELECT LineIndexId FROM LINEINDEX WHERE ProductId = 106").Rows[0][0].ToString();
            string sQuoteRef = Convert.ToString(fx.Rows("SELECT QuoteRefNo FROM PROJECTINFO").Rows[0][0]);
            // The item's price as the pricing page saves it: 3 at 120.50.
            OutputFixture.Common.ExecuteQuery("DELETE FROM NCPRICINGHDR WHERE LineIndexId = " + sItem, G.sProjectConnString);
            OutputFixture.Common.ExecuteQuery("INSERT INTO NCPRICINGHDR (LineIndexId, ItemQty, DiscountedUnitPrice, TotalNetPrice) VALUES (" + sItem + ", 3, 120.5, 361.5)", G.sProjectConnString);
            BesideExe("QMTR", () =>
            {
                int iWritten = 0;
                var dialogs = Drive(() =>
                {
                    iWritten = new SmartSelect.Classes.clsQuotationDetails().WRITE_QMTR_QUOTE_DATA(("0," + sItem).Split(','));
                    Call(Main, "mnuUploadCR_Click", null, null);
                });
                foreach (string s in dialogs) output.WriteLine(s);
                Assert.Empty(dialogs);
                Assert.Equal(1, iWritten);
                string sQmtr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + QmtrFolder + "QMTR_DB.mdb;";
                Assert.Equal(sQuoteRef + "|361.5|True", string.Join("|", fx.Rows("SELECT QuoteRefNo, TotalNetPrice, Uploaded FROM Quote", sQmtr).Rows[0].ItemArray));
                Assert.Equal(new[] { sItem + "|Non Configured Item1|3|120.5|361.5" }, fx.Rows("SELECT LineIndexId, Description, ItemQty, UnitPrice, TotalNetPrice FROM QuoteLine", sQmtr).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                string sSent = File.ReadAllText(Directory.GetFiles(QmtrFolder + "Uploaded").Single());
                Assert.Contains("Line\t" + sItem + "\tNon Configured Item1\t3\t120.5\t361.5", sSent);
            });
        }

        /// <summary>
        /// D28: an older quote database (a table and a column missing) is brought up to the
        /// shipped template when a new project is started: the update dialog opens, adds them,
        /// and closes on Finish.
        /// </summary>
        [Fact]
        public void QuoteDatabaseUpdate_AddsMissingTableAndColumn()
        {
            if (Directory.Exists(QmtrFolder)) Directory.Delete(QmtrFolder, true);
            Directory.CreateDirectory(QmtrFolder);
            string sQmtr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + QmtrFolder + "QMTR_DB.mdb;";
            // An older database: the template less the QuoteLine table and the Uploaded column.
            File.Copy(Path.Combine(Bin, "Database", "QMTR_DB_Template.lib.mdb"), QmtrFolder + "QMTR_DB.mdb");
            OutputFixture.Common.ExecuteQuery("DROP TABLE QuoteLine", sQmtr);
            OutputFixture.Common.ExecuteQuery("ALTER TABLE Quote DROP COLUMN Uploaded", sQmtr);
            Assert.DoesNotContain("Uploaded", fx.Rows("SELECT * FROM Quote WHERE 1=2", sQmtr).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            BesideExe(Path.Combine("Database", "QMTR_DB_Template.lib.mdb"), () =>
            {
                bool bShown = false;
                var dialogs = Drive(() => new SmartSelect.Classes.clsQuotationDetails().UpdateDatabase(), onModal: f =>
                {
                    if (!(f is frmQMTRUpdateDatabase)) return false;
                    bShown = true;
                    return Field<Control>(f, "btnOk").Visible ? Later(f, () => Call(f, "btnOk_Click", null, EventArgs.Empty)) : (bool?)null;
                });
                foreach (string s in dialogs) output.WriteLine(s);
                Assert.Empty(dialogs);
                Assert.True(bShown);
                Assert.Contains("Uploaded", fx.Rows("SELECT * FROM Quote WHERE 1=2", sQmtr).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "QuoteRefNo", "LineIndexId", "Description", "ItemQty", "UnitPrice", "TotalNetPrice" }, fx.Rows("SELECT * FROM QuoteLine WHERE 1=2", sQmtr).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            });
        }
    }
}
