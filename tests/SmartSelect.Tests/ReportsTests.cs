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
    /// <summary>The spec sheet's reports and checks, from the main window of the registered pricing session.</summary>
    [Collection("Start and main window: pricing session")]
    public class ReportsTests : PricingSessionPages, IClassFixture<MainWindowFixture>
    {
        public ReportsTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// The spec sheet's checks before anything is written: Generate with no item ticked; a Final proposal (cover
        /// letter, Final watermark) of a priced relief valve while the project information lacks its mandatory
        /// data, which writes no file and no quote and opens the project information page, with no other box; nor
        /// when the project node and Project Info open that page again, the main window enabled and the page its full one.
        /// </summary>
        [Fact]
        public void SpecSheet_NoItemTicked_And_FinalProposalWithIncompleteProject_WriteNothing()
        {
            var common = (clsCommon)MainWindowFixture.Obj("objCommon");
            var lstDialogs = NewProject("Checks");
            string sItem = null;
            lstDialogs.AddRange(fx.Run(() => { sItem = ConfigureValve(104, "100", 102); UserSteps.SaveUserDetails(); }, null, UserSteps.ProfileSaved, UserSteps.LetGo));
            string sPdf = Path.Combine(fx.Dir, "Checks.pdf");
            List<string> lstNone = Generate(sPdf, false, 0, new string[0], "chkSpecSheet");
            common.ExecuteQuery("INSERT INTO Compatibility (CheckId, AppVersion) VALUES (1, '" + common.GetBuildVersion() + "')", G.sAppCtrlConnString);
            UserSteps.ClearQmtr();
            List<string> lstFinal;
            try { lstFinal = Generate(sPdf, false, 1, new[] { sItem }, "chkPriceSummarySheet"); }
            finally { common.ExecuteQuery("DELETE FROM Compatibility", G.sAppCtrlConnString); }
            lstDialogs.AddRange(fx.Run(() =>
            {
                Assert.True(Main.Enabled, "main window enabled again");
                Tree.SelectedNode = Tree.Nodes[0];
                UserSteps.Press("mnuProjectInfo");
                Assert.True(Ctl<Control>(MainWindowFixture.Obj("objfrmProjectInfo"), "grbItems").Visible, "project information's full page");
            }));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile")), string.Join("\n", lstDialogs));
            Assert.Equal(new[] { "Please select at least one line item." }, lstNone.Select(d => d.Substring(d.IndexOf('|') + 1).Trim()));
            Assert.Contains(lstFinal, d => d.Contains("Mandatory data for Project is incomplete"));
            Assert.True(lstFinal.All(d => d.Contains("Mandatory data for Project is incomplete") || d.Contains("Unique Cust Code")), string.Join("\n", lstFinal));
            Assert.False(File.Exists(sPdf));
            Assert.False(File.Exists(UserSteps.QmtrFolder + "QMTR_DB.mdb"));
            Assert.Equal("|False", Rows("SELECT QuoteSubmitDate, IsProjectLocked FROM PROJECTINFO"));
        }

        /// <summary>
        /// The preferences saved from their page (the quote currency of a brand 1 registration, USD); a valve
        /// configured through its sizing, actuator (16 in spring diaphragm) and accessories (smart positioner) pages
        /// and priced (10650, its net price in USD on the price sheet), and one only sized on the sizing page (no
        /// actuator or accessories chosen); the ribbon's spec sheet with both ticked: the spec, analysis, price and factory-notes sheets in
        /// PDF, each item's pages holding its data, and in Excel (where the page offers only the spec and analysis
        /// sheets) one sheet each; no error box.
        /// </summary>
        [Fact]
        public void SpecAnalysisPriceAndFactoryNotes_OfPageConfiguredItems_InPdfAndExcel()
        {
            var lstDialogs = fx.Run(() => UserSteps.SaveUserDetails(), null, UserSteps.ProfileSaved);
            lstDialogs.AddRange(NewProject("Reports"));
            string sConfigured = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                sConfigured = ConfigureValve(104, "100", 102);
                UserSteps.Press("mnuPricing");
                TypePrice("grdPricing", 3, 5, "500");
                UserSteps.Press("mnuSaveItems");
            }, null, UserSteps.LetGo));
            lstDialogs.AddRange(UserSteps.AddAeroflow(fx, out string sSized));
            string sPdf = Path.Combine(fx.Dir, "Reports.pdf"), sXls = Path.Combine(fx.Dir, "Reports.xls");
            lstDialogs.AddRange(Generate(sPdf, false, 0, new[] { sConfigured, sSized }, "chkSpecSheet", "chkAnalysisSheet", "chkPriceSheet", "chkFactoryNotes"));
            lstDialogs.AddRange(Generate(sXls, true, 0, new[] { sConfigured, sSized }, "chkSpecSheet", "chkAnalysisSheet"));

            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Do you want to save") || d.Contains("Profile")), string.Join("\n", lstDialogs));
            string[] arrItems = File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding(1252)).Split(new[] { "(MainReport) Tj" }, StringSplitOptions.None);
            Assert.Equal(3, arrItems.Length);
            string[] arrBoth = { "(SpecSheet_Language_dtSpecSheet)", "(AnalysisSheet_Language_dtAnalysisSheet)", "(Pricing_dtPriceSheet)", "(FactoryNotes_dtFacoryNotes)",
                "(MaxFlowRate: 100)", "(MaxInletPress: 100)", "(MaxOutletPress: 50)", "(FluidName: Water)", "(ValveSize: 3 in \\(DN 80\\))", "(Value: Pressure test)" };
            foreach (string s in arrBoth.Concat(new[] { "(ActType: Spring Diaphragm)", "(ActSize: 16 in)", "(PosMfrModel: Smart Digital Positioner)", "(UnitPrice: 10,650.00)", "(NetPrice: 10,650.00)", "(CurForQuote: USD)",
                "(ItemDesc: Line Item1  Vellatra Controls Aeroflow Valve 3 in \\(DN 80\\)\" With MSD 100 Spring Diaphragm Actuator)", "(Value: Mounting Kit for Smart Digital Positioner)",
                "(ValveModel:   Vellatra Controls Aeroflow Valve With MSD 100 Spring Diaphragm Actuator)", "(Value: 1, \\(\\(12\\)-\\(100\\)-\\(15\\)\\) )" }))
                Assert.Contains(s, arrItems[1]);
            foreach (string s in arrBoth.Concat(new[] { "(ItemDesc: Line Item2  Vellatra Controls Aeroflow Valve 3 in \\(DN 80\\)\")" }))
                Assert.Contains(s, arrItems[2]);
            Assert.DoesNotContain("Smart Digital Positioner", arrItems[2]);

            var sheets = ExcelInterop.XlsxFile.Read(sXls).ToDictionary(s => s.Name, s => s.Values.Where(kv => kv.Key.Col == 1)
                .ToDictionary(kv => Convert.ToString(kv.Value), kv => Convert.ToString(s.Values.TryGetValue((kv.Key.Row, 2), out object o) ? o : null)));
            Assert.Equal(new[] { "Line Item1_Analysis", "Line Item1_Spec", "Line Item2_Analysis", "Line Item2_Spec" }, sheets.Keys.OrderBy(s => s));
            foreach (var sheet in sheets.Values)
                Assert.Equal(("100", "Water"), (sheet["MaxFlowRate"], sheet["FluidName"]));
            Assert.Equal(("Spring Diaphragm", "Smart Digital Positioner"), (sheets["Line Item1_Spec"]["ActType"], sheets["Line Item1_Spec"]["PosMfrModel"]));
            Assert.Equal("3 in (DN 80)", sheets["Line Item2_Spec"]["ValveSize"]);
        }

        /// <summary>
        /// For a Mallard M5500 (model 5: its own branch of the spec sheet) sized through the sizing page's lists (3 in,
        /// trim size 60%), its actuator chosen (spring diaphragm, 10 in) and saved: the spec sheet shows its actual trim size, the
        /// seat diameter of that valve and trim size (1.859 in); with Drawing ticked, its drawing page (brand 2's logo) from its
        /// stamped drawing; its orifice plate then sized from the main window's Orifice command: the orifice sheet's row (brand
        /// 2's logo; the plate of 3 in, Cv 165, 52.5 psig between valve and plate); no error box.
        /// </summary>
        [Fact]
        public void SpecSheet_OfMallard_ShowsItsActualTrimSize()
        {
            var lstDialogs = NewProject("Mallard");
            lstDialogs.AddRange(UserSteps.AddSizedValve(fx, "Mallard", "M5500", out string sItem));
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuActuator");
                UserSteps.Choose(ActuatorTests.Page, "cboActuatorType", "Spring Diaphragm");
                UserSteps.Choose(ActuatorTests.Page, "cboActSize", "10 in");
                UserSteps.Press("mnuSaveItems");
            }));
            string sPdf = Path.Combine(fx.Dir, "Mallard.pdf");
            lstDialogs.AddRange(Generate(sPdf, false, 0, new[] { sItem }, "chkSpecSheet", "chkDrawing"));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
            string sPage = File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding(1252));
            Assert.Contains("(TrimType: 1.859 Cage Control)", sPage);
            Assert.Contains("(TrimTravel: 1.5)", sPage);
            Assert.Contains("(lblReportName: OUTLINE DRAWING ON-OFF / CONTROL VALVE)", sPage);
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "temp", sItem.PadLeft(4, '0') + "CV.jpg")));
            lstDialogs = fx.Run(() => { UserSteps.Press("mnuOrifice"); ConfigurationFixture.Click(MainWindowFixture.Obj("objfrmOrifice"), "btnSizeOrifice"); });
            string sOrifice = Path.Combine(fx.Dir, "MallardOrifice.pdf");
            lstDialogs.AddRange(Generate(sOrifice, false, 0, new[] { sItem }, "chkOrifice"));
            Assert.Empty(lstDialogs);
            sPage = File.ReadAllText(sOrifice, System.Text.Encoding.GetEncoding(1252));
            foreach (string s in new[] { "(ModelNo: M5500)", "(IntermediatePress1: 52.5)", "(Cv1: 165)" })
                Assert.Contains(s, sPage);
        }

        /// <summary>
        /// For an Aeroflow sized as UserSteps.AddAeroflow sizes it whose orifice plate is sized from the main window's
        /// Orifice command and kept: the spec sheet shows the item, its flow and the valve's predicted noise with the plate
        /// (49 dBA, so "&lt; 70"), with no error box (before: "Column 'ShutOffTravel' does not belong to table", no spec sheet row);
        /// the orifice sheet, ticked too, its plate (52.5 psig between valve and plate, Cv 165).
        /// </summary>
        [Fact]
        public void SpecSheet_OfAnItemWithItsOrificePlate_ShowsTheItem()
        {
            var lstDialogs = NewProject("Orifice");
            lstDialogs.AddRange(UserSteps.AddAeroflow(fx, out string sItem));
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuOrifice");
                ConfigurationFixture.Click(MainWindowFixture.Obj("objfrmOrifice"), "btnSizeOrifice");
            }));
            string sPdf = Path.Combine(fx.Dir, "Orifice.pdf");
            lstDialogs.AddRange(Generate(sPdf, false, 0, new[] { sItem }, "chkSpecSheet", "chkOrifice"));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
            string sPage = File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding(1252));
            foreach (string s in new[] { "(SpecSheet_Language_dtSpecSheet)", "(MaxFlowRate: 100)", "(MaxSPL: 85 / < 70)", "(IntermediatePress1: 52.5)", "(Cv1: 165)" })
                Assert.Contains(s, sPage);
        }

        /// <summary>A valve of brand Other (100), sized with no model: its flow curve, analysis and drawing sheets have the item's rows, with no error box.</summary>
        [Fact]
        public void Sheets_OfBrandOther_ShowTheItem()
        {
            var lstDialogs = NewProject("BrandOther");
            lstDialogs.AddRange(UserSteps.AddSizedValve(fx, "Other", null, out string sItem));
            string sPdf = Path.Combine(fx.Dir, "BrandOther.pdf");
            lstDialogs.AddRange(Generate(sPdf, false, 0, new[] { sItem }, "chkCvCurve", "chkAnalysisSheet", "chkDrawing"));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
            string sPage = File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding(1252));
            foreach (string s in new[] { "(ValveModel: Other)", "(lblReportName: ANALYSIS ON-OFF / CONTROL VALVE)", "(lblReportName: OUTLINE DRAWING ON-OFF / CONTROL VALVE)" })
                Assert.Contains(s, sPage);
        }

        /// <summary>
        /// Report output on the output fixture's project (no pricing privilege), for its saved non-configured item: every
        /// price report is hidden, and such an item has no other sheet, so nothing is written.
        /// </summary>
        [Collection("Output")]
        public class WithoutPricing
        {
            private readonly OutputFixture fx;
            public WithoutPricing(OutputFixture fx) { this.fx = fx; }

            [Fact]
            public void SpecSheet_NonConfiguredItemWithoutPricing_WritesNoReport()
            {
                string sPdf = Path.Combine(fx.Dir, "Spec" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".pdf");
                bool bPriceHidden = false;
                var dialogs = UiRunner.Run(() => UserSteps.Press("mnuSpecSheet"), new Modal(sPdf, f => f is frmSpecSheet && Modal.Later(f, () =>
                {
                    bPriceHidden = !OutputFixture.Field<CheckBox>(f, "chkPriceSheet").Visible && !OutputFixture.Field<CheckBox>(f, "chkPriceSummarySheet").Visible;
                    ConfigurationFixture.Click(f, "btnGenSpecSheet");
                    if (f.Visible) ConfigurationFixture.Click(f, "btnExit");
                }), ("Non configurator contains only Cover Letter Sheet and Item Price Sheet", DialogResult.OK), ("Please select at least one report option", DialogResult.OK)));
                Assert.True(bPriceHidden);
                Assert.Contains(dialogs, s => s.Contains("Non configurator contains only Cover Letter Sheet and Item Price Sheet"));
                Assert.False(File.Exists(sPdf));
            }
        }
    }
}
