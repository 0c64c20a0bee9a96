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
    /// <summary>
    /// The session of a registered user with pricing for the brands (issue 21): the privilege
    /// globals set in memory before the main window opens, as the splash screen leaves them for a
    /// registered installation of brand 1; nothing is written to a file. Cleared afterwards.
    /// </summary>
    public sealed class RegisteredPricingSession : IDisposable
    {
        /// <summary>The price book the main window's load finds beside the exe (here the test host's), when this session put it there.</summary>
        private readonly string sPriceBook = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CIRCORPRBK.lib");
        private readonly bool bOwnPriceBook;

        public RegisteredPricingSession()
        {
            if (bOwnPriceBook = !File.Exists(sPriceBook))
                File.Copy(Path.Combine(ProgramSetUp.Bin, "Database", "CIRCORPRBK.lib"), sPriceBook);
            clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus = "V1M1R1H1G1Q1M1";
            clsGlobalVariables.G_sMarginAnalysisPrivileges = "V1M1R1H1G1Q1M1";
            clsGlobalVariables.G_IsEditableOPPrivileges = true;
            clsGlobalVariables.GetclsGlobalVariablesInstance().G_sRegisteredBrand = "1";
        }

        public void Dispose()
        {
            if (bOwnPriceBook)
                File.Delete(sPriceBook);
            clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus = clsGlobalVariables.G_sMarginAnalysisPrivileges = "";
            clsGlobalVariables.G_IsEditableOPPrivileges = clsGlobalVariables.G_bIsPricingLoaded = false;
            clsGlobalVariables.GetclsGlobalVariablesInstance().G_sRegisteredBrand = "";
        }
    }

    [CollectionDefinition("Start and main window: issue 21")]
    public class Issue21Collection : ICollectionFixture<RegisteredPricingSession> { }

    /// <summary>The pages the jobs of issue 21 go through, from the main window of the registered pricing session.</summary>
    public abstract class Issue21Pages
    {
        protected readonly MainWindowFixture fx;
        protected Issue21Pages(MainWindowFixture fx) { this.fx = fx; }

        protected static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        protected static frmSmartSelectMain Main => MainWindowFixture.Main;
        protected static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        protected static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(Main, sName);

        protected static C1Combo Combo(object f, string s) => MainWindowFixture.Field<C1Combo>(f, s);
        protected static T Ctl<T>(object f, string s) => MainWindowFixture.Field<T>(f, s);
        protected static frmSizeSelectHSRV Srv => (frmSizeSelectHSRV)MainWindowFixture.Obj("objfrmHSRV");
        protected static string Rows(string sSql, string sConn = null) =>
            string.Join(" / ", ((clsCommon)MainWindowFixture.Obj("objCommon")).FillDataTable(sSql, sConn ?? G.sProjectConnString).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

        /// <summary>A new project from the ribbon (the new line item left unsaved): each job starts on its own.</summary>
        protected List<string> NewProject(string sName) => fx.Run(() => Command("cmdNewProject").PerformClick(), Path.Combine(fx.Dir, sName + ".csp"), DialogResult.No);

        /// <summary>
        /// The project information page's mandatory quote data chosen and typed as a user does, and saved
        /// (the first entry of each list; the dates keep the page's defaults).
        /// </summary>
        protected static void FillProjectInformation()
        {
            Command("mnuProjectInfo").PerformClick();
            var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
            foreach (string sCombo in new[] { "cboCategory", "cboProblWin", "cbovalidityDays", "cboFOB", "cboPaymentTerms", "cboMarketSeg", "cmbIndustry", "cmbRepName" })
                Combo(frm, sCombo).SelectedIndex = 0;
            Combo(frm, "cboQuoteStatus").SelectedValue = "Firm";
            foreach (var kv in new[] { ("txtCustName", "Acme Power"), ("txtRepAgentID", "R-17"), ("txtRepName", "Rep Co"), ("txtPreparedBy", "Anna Berg"), ("txtQuoteRev", "1") })
                ConfigurationFixture.Type(frm, kv.Item1, kv.Item2);
            Assert.True(Command("mnuProjectInfoSave").Enabled, "project information's Save enabled");
            Command("mnuProjectInfoSave").PerformClick();
        }

        /// <summary>
        /// The spec sheet opened from the ribbon with the given items ticked (none when empty), the given
        /// reports and the output chosen, the watermark (0 Draft, 1 Final), Generate; the file typed into
        /// the save dialog; message boxes answered No.
        /// </summary>
        protected List<string> Generate(string sFile, bool bExcel, int iWatermark, string[] arrItems, params string[] arrReports)
        {
            fx.ModalAnswer = f =>
            {
                if (!(f is frmSpecSheet) || f.Tag != null)
                    return f is frmSpecSheet;
                f.Tag = "answered";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (DataRow r in ((DataTable)Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdLineItem").DataSource).Rows)
                        r["Selection"] = arrItems.Contains(Convert.ToString(r["LineIndexId"])) ? "true" : "false";
                    foreach (string sCheck in arrReports)
                        Ctl<CheckBox>(f, sCheck).Checked = true;
                    Ctl<RadioButton>(f, bExcel ? "rdbExcel" : "rdbPDF").Checked = true;
                    Combo(f, "cboWatermark").SelectedIndex = iWatermark;
                    ConfigurationFixture.Click(f, "btnGenSpecSheet");
                    f.Close();
                }));
                return true;
            };
            try { return fx.Run(() => { Assert.True(Command("mnuSpecSheet").Enabled, "spec sheet offered"); Command("mnuSpecSheet").PerformClick(); }, sFile, DialogResult.No, 120000); }
            finally { fx.ModalAnswer = null; }
        }

        protected static Form Sizing => (Form)MainWindowFixture.Obj("objfrmSizingSelection");

        /// <summary>
        /// A new control valve from the ribbon, sized on its page (water at 70 F, 100 to 50 psig, sch 40 pipe of the
        /// valve's size, the Aeroflow of brand 1 chosen from the page's lists with its default attributes), its actuator
        /// chosen on the actuator page (spring diaphragm, class IV, the smallest size offered, 40-50 psig air) and a
        /// positioner on the accessories page, each saved; returns its line index.
        /// </summary>
        protected static string ConfigureValve(int iSize, string sFlow, int iPositioner)
        {
            Command("mnuAddNewCV").PerformClick();
            Form f = Sizing;
            foreach (var kv in new Dictionary<string, object> { { "cboBrand", 1 }, { "ComboBox1", 1 }, { "cboFluidType", 1 }, { "cboFluidName", 38 },
                { "cboFlowRateUnit", "gpm" }, { "cboPipeInSize", iSize }, { "cboPipeOutSize", iSize }, { "cboPipeInSch", 1 }, { "cboPipeOutSch", 1 }, { "ComboBox3", iSize } })
                Combo(f, kv.Key).SelectedValue = kv.Value;
            foreach (var kv in new[] { ("txtAllowableSPL", "85"), ("txtInletPressure1", "100"), ("txtOutletPressure1", "50"), ("txtTemperature1", "70"), ("txtFlowrate1", sFlow) })
                ConfigurationFixture.Type(f, kv.Item1, kv.Item2);
            ConfigurationFixture.Click(f, "btnCalculate");
            Command("mnuSaveItems").PerformClick();
            Command("mnuActuator").PerformClick();
            object a = MainWindowFixture.Obj("objfrmActuator");
            Combo(a, "cboActuatorType").SelectedValue = 1;
            Combo(a, "cboShutOffClass").SelectedValue = 102;
            Combo(a, "cboActSize").SelectedIndex = 0;
            ConfigurationFixture.Type(a, "txtMinAir", "40");
            ConfigurationFixture.Type(a, "txtMaxAir", "50");
            Command("mnuSaveItems").PerformClick();
            Command("mnuAccessories").PerformClick();
            object acc = MainWindowFixture.Obj("objfrmAccessories");
            Combo(acc, "cboPositioner_MfrModel").SelectedValue = iPositioner;
            Combo(acc, "cboPositioner_InputSignal").SelectedValue = 102;
            Command("mnuSaveItems").PerformClick();
            return Convert.ToString(Tree.SelectedNode.Tag);
        }

        protected static Form Pricing => (Form)MainWindowFixture.Obj("objfrmPricing");
        private static C1.Win.C1TrueDBGrid.C1TrueDBGrid PriceGrid(string sGrid) => Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(Pricing, sGrid);

        /// <summary>The pricing page's charges (id, list, CN and net price) and its totals (charges, adders, net).</summary>
        protected static string PriceShown() =>
            string.Join(" / ", ((DataTable)PriceGrid("grdPricing").DataSource).Rows.Cast<DataRow>().Select(r => r["ChargeID"] + " " + r["ListPrice"] + " " + r["CNPrice"] + " " + r["NetPrice"]))
            + " = " + string.Join(" ", new[] { "txtChargeTotal", "txtOtherAdderTotal", "txtTotalNetPrice", "txtCNMultiplier" }.Select(s => Ctl<Control>(Pricing, s).Text));

        /// <summary>A price typed into a cell of a pricing grid, as the user types it (the cell's text, then the key's release).</summary>
        protected static void TypePrice(string sGrid, int iRow, int iCol, string sPrice)
        {
            var grd = PriceGrid(sGrid);
            grd.Col = iCol;
            grd.Row = iRow;
            grd.Columns[iCol].Text = sPrice;
            ConfigurationFixture.Call(grd, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

    }

    [Collection("Start and main window: issue 21")]
    public class Issue21PricingTests : Issue21Pages, IClassFixture<MainWindowFixture>
    {
        public Issue21PricingTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// The CN multiplier of brand 1 typed into the project information page's pricing grid; the question whether
        /// the items' prices are to change answered Yes, the recalculation finished; the page saved.
        /// </summary>
        private List<string> SetMultiplier(string sMultiplier)
        {
            fx.ModalAnswer = f =>
            {
                if (f is frmPricingReCalculate && Ctl<Control>(f, "btnOk").Visible && f.Tag == null)
                {
                    f.Tag = "finished";
                    f.BeginInvoke((MethodInvoker)(() => Ctl<C1.Win.C1Input.C1Button>(f, "btnOk").PerformClick()));
                }
                return f is frmPricingReCalculate;
            };
            try
            {
                return fx.Run(() =>
                {
                    Command("mnuProjectInfo").PerformClick();
                    var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
                    var grd = Ctl<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "flxPricingGrid");
                    grd.Row = Enumerable.Range(1, grd.Rows.Count - 1).First(r => Convert.ToString(grd[r, 1]) == "1");
                    grd.Col = 3;
                    grd.BeginEdit(true);
                    grd.Editor.Text = sMultiplier;
                    grd.EndEdit();
                    Assert.True(Command("mnuProjectInfoSave").Enabled, "project information's Save enabled");
                    Command("mnuProjectInfoSave").PerformClick();
                }, null, DialogResult.Yes);
            }
            finally { fx.ModalAnswer = null; }
        }

        /// <summary>
        /// M27/D12: two control valves configured through their pages (3 in, smart positioner; 2 in, two of the other
        /// positioner, 3 valves on the item information page), each priced on the pricing page from the shipped price
        /// book: valve by size (5600, 4200), actuator by the smallest size offered for the valve's thrust (16 in: 3100,
        /// 13 in: 2400), positioner by model (1450, 950), times the project's CN multiplier; the charge priced on request
        /// (special requirements) gets the price the user types (500), and the price book's custom adder (oxygen
        /// cleaning) the adder the user types (250). The first is priced at the multiplier from the preferences (1);
        /// then the project information's multiplier of brand 1 is set to 0.8, which prices the first again (its list
        /// prices times 0.8), and the second is priced at 0.8 (its positioners' net price twice the CN price, its net
        /// total three times the unit price). Saved in the project file and shown again on the page after the project
        /// is opened again.
        /// </summary>
        [Fact]
        public void ConfiguredValves_ArePricedFromThePriceBookSavedAndReadBack()
        {
            var lstDialogs = NewProject("Priced");
            fx.Project = G.sProjectFilePath;
            var arrItems = new string[2];
            var arrShown = new string[2];
            for (int i = 0; i < 2; i++)
            {
                if (i == 1)
                    lstDialogs.AddRange(SetMultiplier("0.8"));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    arrItems[i] = ConfigureValve(104 - i, "100", 102 - i);
                    if (i == 1)
                    {
                        Command("mnuAccessories").PerformClick();
                        ConfigurationFixture.Type(MainWindowFixture.Obj("objfrmAccessories"), "txtPositionerQty", "2");
                        Command("mnuItemInformation").PerformClick();
                        ConfigurationFixture.Type(MainWindowFixture.Obj("objfrmItemInfo"), "txtQty", "3");
                        Command("mnuSaveItems").PerformClick();
                    }
                    Assert.True(Command("mnuPricing").Visible && Command("mnuPricing").Enabled, "pricing offered");
                    Command("mnuPricing").PerformClick();
                    Assert.True(Pricing.Visible, "pricing page shown");
                    TypePrice("grdPricing", 3, 5, "500");
                    TypePrice("grdCustomPricing", 0, 4, "250");
                    arrShown[i] = PriceShown();
                    Command("mnuSaveItems").PerformClick();
                }, null, DialogResult.No));
            }
            Issue20ActuatorTests.Reopen(fx, true, lstDialogs);
            string[] arrRead = arrItems.Select(s =>
            {
                string sRead = null;
                lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == s), null, DialogResult.No));
                lstDialogs.AddRange(fx.Run(() => { Command("mnuPricing").PerformClick(); sRead = PriceShown(); }, null, DialogResult.No));
                return sRead;
            }).ToArray();

            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Changing the CN multiplier changes the prices")), string.Join("\n", lstDialogs));
            string sSecond = "101 4200.00 3360.00 3360.00 / 112 2400.00 1920.00 1920.00 / 120 950.00 760.00 1520.00 / 148 CF* 500 500.00 = 7300.00 250.00 22650.00 0.8";
            Assert.Equal("101 5600.00 5600.00 5600.00 / 112 3100.00 3100.00 3100.00 / 120 1450.00 1450.00 1450.00 / 148 CF* 500 500.00 = 10650.00 250.00 10900.00 1\n" + sSecond, string.Join("\n", arrShown));
            Assert.Equal(("101 5600.00 4480.00 4480.00 / 112 3100.00 2480.00 2480.00 / 120 1450.00 1160.00 1160.00 / 148 CF* 500 500.00 = 8620.00 250.00 8870.00 0.8\n" + sSecond)
                .Replace("CF* 500 ", "CF* 500.00 "), string.Join("\n", arrRead));
            Assert.Equal(arrItems[0] + "|8620|8870|1|0.8 / " + arrItems[1] + "|7300|22650|3|0.8", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice, ItemQty, CNMultiplier FROM PRICINGHDR ORDER BY LineIndexId"));
            Assert.Equal("0|250|Oxygen cleaning / 101|4480| / 112|2480| / 120|1160| / 148|500| / 0|250|Oxygen cleaning / 101|3360| / 112|1920| / 120|1520| / 148|500|",
                Rows("SELECT ChargeId, NetPrice, CustomAdders FROM PRICING WHERE ChargeId > 0 OR Rank > 0 ORDER BY LineIndexId, ChargeId"));
        }

    }

    [Collection("Start and main window: issue 21")]
    public class Issue21SpecSheetCheckTests : Issue21Pages, IClassFixture<MainWindowFixture>
    {
        public Issue21SpecSheetCheckTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// The spec sheet's checks before anything is written: Generate with no item ticked; a Final proposal (cover
        /// letter, Final watermark) of a priced relief valve while the project information lacks its mandatory
        /// data, which writes no file and no quote and opens the project information page, with no other box; nor
        /// when the project node and Project Info open that page again.
        /// </summary>
        [Fact]
        public void SpecSheet_NoItemTicked_And_FinalProposalWithIncompleteProject_WriteNothing()
        {
            var common = (clsCommon)MainWindowFixture.Obj("objCommon");
            var lstDialogs = NewProject("Checks");
            string sItem = null;
            lstDialogs.AddRange(fx.Run(() => { sItem = ConfigureValve(104, "100", 102); ConfigurationFixture.Click(MainWindowTests.OpenPreferences(), "btnSave"); }, null, DialogResult.No));
            string sPdf = Path.Combine(fx.Dir, "Checks.pdf");
            List<string> lstNone = Generate(sPdf, false, 0, new string[0], "chkSpecSheet");
            common.ExecuteQuery("INSERT INTO Compatibility (CheckId, AppVersion) VALUES (1, '" + common.GetBuildVersion() + "')", G.sAppCtrlConnString);
            if (Directory.Exists(PricingTests.QmtrFolder)) Directory.Delete(PricingTests.QmtrFolder, true);
            List<string> lstFinal;
            try { lstFinal = Generate(sPdf, false, 1, new[] { sItem }, "chkPriceSummarySheet"); }
            finally { common.ExecuteQuery("DELETE FROM Compatibility", G.sAppCtrlConnString); }
            lstDialogs.AddRange(fx.Run(() => { Tree.SelectedNode = Tree.Nodes[0]; Command("mnuProjectInfo").PerformClick(); }, null, DialogResult.No));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile")), string.Join("\n", lstDialogs));
            Assert.Equal(new[] { "Please select at least one line item." }, lstNone.Select(d => d.Substring(d.IndexOf('|') + 1).Trim()));
            Assert.Contains(lstFinal, d => d.Contains("Mandatory data for Project is incomplete"));
            Assert.True(lstFinal.All(d => d.Contains("Mandatory data for Project is incomplete") || d.Contains("Unique Cust Code")), string.Join("\n", lstFinal));
            Assert.False(File.Exists(sPdf));
            Assert.False(File.Exists(PricingTests.QmtrFolder + "QMTR_DB.mdb"));
            Assert.Equal("|False", Rows("SELECT QuoteSubmitDate, IsProjectLocked FROM PROJECTINFO"));
        }

    }

    [Collection("Start and main window: issue 21")]
    public class Issue21QuoteTests : Issue21Pages, IClassFixture<MainWindowFixture>
    {
        public Issue21QuoteTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// M54 with M52, M27 and M47: a Hydroseal relief valve sized on its page (air 10000 lb/h, set 100 psig,
        /// 100 F) and chosen as an HS 1000, priced from the price book (its base charge 2150, multiplier 1); a
        /// Final quotation number from the proposal command; the project information filled; the spec sheet's
        /// Final proposal (cover letter) of the item writes the quote into the quote database and locks the
        /// project; Upload Quotes then starts the upload program, which sends the quote and marks it uploaded.
        /// The application server's compatibility list (App.ctrl) names this build, as for an up-to-date session.
        /// </summary>
        [Fact]
        public void ReliefValveFinalProposal_WritesItsQuote_WhichUploadQuotesSends()
        {
            string sLDB = "Provider=Microsoft.Jet.OLEDB.4.0 ; Data Source = " + Path.Combine(ProgramSetUp.Bin, "L_DB.mdb") + " ;";
            frmSizeSelectHSRV.sConStringSidh = sLDB;
            var common = (clsCommon)MainWindowFixture.Obj("objCommon");
            // A new project; the user's details saved in the preferences (the cover letter needs the user name).
            var lstDialogs = NewProject("Relief");
            lstDialogs.AddRange(fx.Run(() => ConfigurationFixture.Click(MainWindowTests.OpenPreferences(), "btnSave"), null, DialogResult.No));
            string[] arrGrid = null;
            string sTotal = null, sItem = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Command("mnuAddNewHS").PerformClick();
                void Pick(string sCombo, string sText) => Combo(Srv, sCombo).SelectedIndex = Combo(Srv, sCombo).FindStringExact(sText);
                Pick("cboFluidType", "Gas");
                Pick("cboFluidName", "Air");
                Pick("cboReqPFlowUOM", "lb/h");
                ConfigurationFixture.Type(Srv, "txtPreliminaryFlow", "10000");
                Pick("cboSetPUOM", "psig");
                ConfigurationFixture.Type(Srv, "txtSetPress", "100");
                Pick("cboRelievUOM", "deg F");
                ConfigurationFixture.Type(Srv, "txtRelievTemp", "100");
                Ctl<C1.Win.C1Input.C1Button>(Srv, "btnCalculate").PerformClick();
                Pick("c1Combo1", "HS 1000");
                Command("mnuSaveItems").PerformClick();
                sItem = Convert.ToString(Tree.SelectedNode.Tag);
                Assert.True(Command("mnuPricing").Visible && Command("mnuPricing").Enabled, "pricing offered");
                Command("mnuPricing").PerformClick();
                var frmPricing = (Form)MainWindowFixture.Obj("objfrmPricing");
                Assert.True(frmPricing.Visible, "pricing page shown");
                arrGrid = ((DataTable)Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(frmPricing, "grdHSPRVPricing").DataSource).Rows.Cast<DataRow>().Select(r => r[3] + " " + r[4]).ToArray();
                sTotal = Ctl<Control>(frmPricing, "txtHSPRVTotalNetPrice").Text;
                Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.No));
            fx.ModalAnswer = f =>
            {
                if (!(f is frmProposal) || f.Tag != null)
                    return f is frmProposal;
                f.Tag = "answered";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    Combo(f, "cboProposalType").SelectedIndex = Combo(f, "cboProposalType").FindStringExact("Final");
                    ConfigurationFixture.Click(f, "btnGenProposal");
                    f.Close();
                }));
                return true;
            };
            try { lstDialogs.AddRange(fx.Run(() => Command("mnuGenProposal").PerformClick(), null, DialogResult.No)); }
            finally { fx.ModalAnswer = null; }
            lstDialogs.AddRange(fx.Run(FillProjectInformation, null, DialogResult.No));
            string sQuoteRef = Rows("SELECT QuoteRefNo FROM PROJECTINFO");
            common.ExecuteQuery("INSERT INTO Compatibility (CheckId, AppVersion) VALUES (1, '" + common.GetBuildVersion() + "')", G.sAppCtrlConnString);
            string sPdf = Path.Combine(fx.Dir, "Proposal.pdf");
            if (Directory.Exists(PricingTests.QmtrFolder)) Directory.Delete(PricingTests.QmtrFolder, true);
            PricingTests.BesideExe("QMTR", () =>
            {
                try { lstDialogs.AddRange(Generate(sPdf, false, 1, new[] { sItem }, "chkPriceSummarySheet")); }
                finally { common.ExecuteQuery("DELETE FROM Compatibility", G.sAppCtrlConnString); }
                string sQmtr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PricingTests.QmtrFolder + "QMTR_DB.mdb;";
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile") || d.Contains("Upload Quotes?")), string.Join("\n", lstDialogs));
                Assert.Equal(sQuoteRef + "|Acme Power|2150|False", Rows("SELECT QuoteRefNo, CustomerName, TotalNetPrice, Uploaded FROM Quote", sQmtr));
                Assert.Equal(sItem + "|Hydroseal-Line Item1|1|2150|2150", Rows("SELECT LineIndexId, Description, ItemQty, UnitPrice, TotalNetPrice FROM QuoteLine", sQmtr));
                Assert.True(Command("mnuUploadCR").Visible, "Upload Quotes offered");
                lstDialogs.AddRange(fx.Run(() => Command("mnuUploadCR").PerformClick(), null, DialogResult.No));
                Assert.Equal("True", Rows("SELECT Uploaded FROM Quote", sQmtr));
                Assert.Contains("Line\t" + sItem + "\tHydroseal-Line Item1\t1\t2150\t2150", File.ReadAllText(Directory.GetFiles(PricingTests.QmtrFolder + "Uploaded").Single()));
            });
            Assert.EndsWith("Relief.csp", G.sProjectFilePath);
            Assert.Equal(new[] { "Relief valve assembly 2150.00" }, arrGrid);
            Assert.Equal("2150.00", sTotal);
            Assert.Equal("2150|2150|1", Rows("SELECT ChargeTotal, TotalNetPrice, ItemQty FROM HSRVPRICINGHDR"));
            Assert.Matches("^AB/[0-9]{6}/[0-9]{6}", sQuoteRef);
            Assert.Equal("True", Rows("SELECT IsProjectLocked FROM PROJECTINFO"));
            Assert.True(File.Exists(sPdf), "proposal written");
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile") || d.Contains("Upload Quotes?")), string.Join("\n", lstDialogs));
            Assert.Contains(lstDialogs, d => d.Contains("Do you want to Upload Quotes?"));
        }
    }

    /// <summary>The project node (issue 21, item 2), on a main window of its own: its preferences are saved without pricing.</summary>
    [Collection("Start and main window: issue 21")]
    public class Issue21ProjectNodeTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue21ProjectNodeTests(MainWindowFixture fx) { this.fx = fx; }

        protected static TreeView Tree => MainWindowFixture.Field<TreeView>(MainWindowFixture.Main, "trvProject");

        /// <summary>
        /// A new user's preferences, saved at the first start before registering (no pricing
        /// privileges then), keep no CN multipliers; registered, with the pricing privileges, a new
        /// project's node opens its information page with no error box.
        /// </summary>
        [Fact]
        public void ProjectNodeOfANewProjectShowsNoBox()
        {
            string sPrivileges = clsGlobalVariables.G_sLocalPrivilegesStatus;
            var lstDialogs = fx.Run(() =>
            {
                clsGlobalVariables.G_sLocalPrivilegesStatus = "";
                try { ConfigurationFixture.Click(MainWindowTests.OpenPreferences(), "btnSave"); }
                finally { clsGlobalVariables.G_sLocalPrivilegesStatus = sPrivileges; }
            }, null, DialogResult.No);
            lstDialogs.AddRange(fx.Run(() => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(MainWindowFixture.Main, "cmdNewProject").PerformClick(), Path.Combine(fx.Dir, "Node.csp"), DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes[0];
                Application.DoEvents();
            }, null, DialogResult.No));
            Assert.EndsWith("Node.csp", MainWindowFixture.G.sProjectFilePath);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile")), string.Join("\n", lstDialogs));
        }
    }
}
