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
    [CollectionDefinition("Reports")]
    public class ReportsCollection : ICollectionFixture<OutputFixture> { }

    /// <summary>
    /// Reports (M47/D17) from the main window's spec sheet command, for a control valve added from
    /// the ribbon and sized on its sizing page (water 100 gpm, 100 to 50 psi, 70 F, 3 in sch 40),
    /// with the valve chosen (Aeroflow, brand 1, globe, 3 in) written into the item as the
    /// sizing page saves the selection, in a project of their own (the output fixture's start
    /// once more), beside its non-configured item.
    /// </summary>
    [Collection("Reports")]
    public class ReportTests
    {
        private const string Tag = "TAG-RPT-1";
        private readonly OutputFixture fx;
        private readonly ITestOutputHelper output;
        private readonly int iLineIndexId;

        public ReportTests(OutputFixture fx, ITestOutputHelper output)
        {
            this.fx = fx;
            this.output = output;
            iLineIndexId = s_Items.TryGetValue(fx, out int iId) ? iId : (s_Items[fx] = AddSizedValve());
        }

        /// <summary>The collection's own project (another output fixture) gets the valve once.</summary>
        private static readonly Dictionary<OutputFixture, int> s_Items = new Dictionary<OutputFixture, int>();

        private int AddSizedValve()
        {
            var dialogs = Drive(() =>
            {
                Call(Main, "mnuAddNewCV_Click", null, null);
                object f = Obj("objfrmSizingSelection");
                foreach (string sCombo in new[] { "cboPipeInSize", "cboPipeOutSize" })
                    Field<C1.Win.C1List.C1Combo>(f, sCombo).SelectedValue = 104;
                foreach (string sCombo in new[] { "cboPipeInSch", "cboPipeOutSch" })
                    Field<C1.Win.C1List.C1Combo>(f, sCombo).SelectedValue = 1;
                foreach (var kv in new[] { ("txtAllowableSPL", "85"), ("txtInletPressure1", "100"), ("txtOutletPressure1", "50"), ("txtTemperature1", "70"), ("txtFlowrate1", "100") })
                    ConfigurationFixture.Type(f, kv.Item1, kv.Item2);
                ConfigurationFixture.Click(f, "btnCalculate");
                Main.mnuSaveItems_Click(null, null);
            }, null, f => f is frmMsgBox && TextOf(f).Contains("new line item") ? Later(f, () => Call(typeof(frmMsgBox), "btnNo_Click", null, EventArgs.Empty)) : false);
            foreach (string s in dialogs) output.WriteLine("add: " + s);
            int iId = Convert.ToInt32(fx.Rows("SELECT MAX(LineIndexId) FROM LINEINDEX WHERE ProductId = 101").Rows[0][0]);
            OutputFixture.Common.ExecuteQuery("UPDATE SELECTION SET ProductBrand = 1, ValveModel = 1, ValveType = 101, ValveSize = 104, Rating = 101, EndConnection = 101, FlowDirect = 101, " +
                "TrimType = 115, TrimChar = 102, TrimSize = 101, RatedCV = 1040, Stroke = 102, Travel = 102, Packing = 101, ShutOff = 104, CageType = 101, BodyMaterial = 101, " +
                "Fluid_type = 1, FluidName = 38, UOM = 'English', Tag = '" + Tag + "' WHERE LineIndexId = " + iId, G.sProjectConnString);
            return iId;
        }

        /// <summary>
        /// The spec sheet form opened from the main window, the valve ticked alone, the given
        /// reports and output chosen, Generate, the file name typed into the save dialog.
        /// </summary>
        private List<string> Generate(string sFile, bool bExcel, params string[] arrReports)
        {
            var dialogs = Drive(() => Call(Main, "Specsheet"), sFile, f => f is frmSpecSheet
                ? Later(f, () =>
                {
                    foreach (DataRow r in ((DataTable)Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdLineItem").DataSource).Rows)
                        r["Selection"] = Convert.ToInt32(r["LineIndexId"]) == iLineIndexId && arrReports.Length > 0 ? "true" : "false";
                    foreach (string sCheck in arrReports.DefaultIfEmpty("chkSpecSheet"))
                        Field<CheckBox>(f, sCheck).Checked = true;
                    Field<RadioButton>(f, bExcel ? "rdbExcel" : "rdbPDF").Checked = true;
                    if (arrReports.Contains("chkPriceSummarySheet"))
                        Field<C1.Win.C1List.C1Combo>(f, "cboWatermark").SelectedIndex = 1;
                    Call(f, "btnGenSpecSheet_Click", null, EventArgs.Empty);
                    f.Close();
                }) : false);
            foreach (string s in dialogs) output.WriteLine(s);
            return dialogs;
        }

        /// <summary>
        /// PDF: spec sheet, analysis sheet, price sheet (pricing privilege as a registered
        /// session holds it) and factory notes merged into the chosen file, each with the item's
        /// values: the tag, the fluid and the first service condition typed on the sizing page,
        /// the chosen valve, its price row and the factory notes of the library.
        /// </summary>
        [Fact]
        public void Pdf_SpecAnalysisPriceAndFactoryNotes_HoldTheItemsData()
        {
            string sPdf = Path.Combine(fx.Dir, "Spec" + iLineIndexId + ".pdf");
            string sPrivileges = clsGlobalVariables.G_sLocalPrivilegesStatus;
            clsGlobalVariables.G_sLocalPrivilegesStatus = "V1";
            List<string> dialogs;
            try { dialogs = Generate(sPdf, false, "chkSpecSheet", "chkAnalysisSheet", "chkPriceSheet", "chkFactoryNotes"); }
            finally { clsGlobalVariables.G_sLocalPrivilegesStatus = sPrivileges; }

            // The written file is handed to the viewer without any message.
            Assert.Empty(dialogs);
            string sText = File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding(1252));
            // One document: the item's pages merged under one page tree.
            Assert.StartsWith("%PDF-1.4", sText);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(sText, "/Type /Pages "));
            string sDesc = fx.Rows("SELECT Description FROM LINEINDEX WHERE LineIndexId = " + iLineIndexId).Rows[0][0].ToString();
            var expected = new[]
            {
                ("(SpecSheet_Language_dtSpecSheet)", new[] { "(TagNo: " + Tag + ")", "(MaxFlowRate: 100)", "(MaxInletPress: 100)", "(MaxOutletPress: 50)", "(MaxInletTemp: 70)", "(FluidName: Water)", "(ValveType: Globe)", "(ValveManufacturerNo: Vellatra Controls / Aeroflow)" }),
                ("(AnalysisSheet_Language_dtAnalysisSheet)", new[] { "(TagNo: " + Tag + ")", "(MaxFlowRate: 100)", "(FluidName: Water)" }),
                ("(Pricing_dtPriceSheet)", new[] { "(TagNo: " + Tag + ")", "(ItemDesc: " + sDesc + " " + Tag + " Vellatra Controls Aeroflow Valve 3 in" }),
                ("(FactoryNotes)", new[] { "(param_TagNo: " + Tag + ")", "(param_lblReportName: FACTORY NOTES / QA PLAN ON-OFF / CONTROL VALVE)", "(Value: Pressure test)" }),
            };
            for (int i = 0; i < expected.Length; i++)
            {
                int iFrom = sText.IndexOf(expected[i].Item1 + " Tj", StringComparison.Ordinal);
                Assert.True(iFrom > 0, expected[i].Item1 + " missing");
                int iTo = i + 1 < expected.Length ? sText.IndexOf(expected[i + 1].Item1 + " Tj", iFrom, StringComparison.Ordinal) : sText.Length;
                foreach (string sLine in expected[i].Item2)
                    Assert.Contains(sLine, sText.Substring(iFrom, iTo - iFrom));
            }
        }

        /// <summary>
        /// Excel (editable output privilege as a registered session holds it): the spec and
        /// analysis sheets rendered as workbooks, set up and combined through the Excel host into
        /// the chosen file, one sheet each, with the item's values; the temporary folder is gone.
        /// </summary>
        [Fact]
        public void Excel_SpecAndAnalysis_CombinedIntoOneWorkbook()
        {
            string sXls = Path.Combine(fx.Dir, "Spec" + iLineIndexId + ".xls");
            clsGlobalVariables.G_IsEditableOPPrivileges = true;
            List<string> dialogs;
            try { dialogs = Generate(sXls, true, "chkSpecSheet", "chkAnalysisSheet"); }
            finally { clsGlobalVariables.G_IsEditableOPPrivileges = false; }

            Assert.Empty(dialogs);
            var sheets = ExcelInterop.XlsxFile.Read(sXls);
            Assert.Equal(new[] { "Line Item" + iLineIndexId + "_Analysis", "Line Item" + iLineIndexId + "_Spec" }, sheets.Select(s => s.Name).OrderBy(s => s));
            foreach (var sheet in sheets)
            {
                var values = sheet.Values.Where(kv => kv.Key.Col == 1).ToDictionary(kv => Convert.ToString(kv.Value), kv => Convert.ToString(sheet.Values[(kv.Key.Row, 2)]));
                Assert.Equal(Tag, values["TagNo"]);
                Assert.Equal("100", values["MaxFlowRate"]);
                Assert.Equal("Water", values["FluidName"]);
            }
            Assert.False(Directory.Exists(Path.Combine(fx.Dir, "QUAMEVAN_TEMP_DIR_010IV")));
        }

        /// <summary>
        /// The checks before anything is written: no line item ticked; a Final proposal (cover
        /// letter, Final watermark, pricing privilege) while the project information lacks its
        /// mandatory data, which opens the project information instead.
        /// </summary>
        [Fact]
        public void Checks_NoItemTicked_And_FinalProposalWithIncompleteProject_WriteNothing()
        {
            string sPdf = Path.Combine(fx.Dir, "None" + iLineIndexId + ".pdf");
            var dialogs = Generate(sPdf, false);
            Assert.Equal(new[] { "Please select at least one line item." }, dialogs.Select(s => s.Substring(s.IndexOf('|') + 1).Trim()));

            // A registered session that is up to date: pricing privilege, and the application
            // server's compatibility list (kept in App.ctrl) naming this build.
            string sPrivileges = clsGlobalVariables.G_sLocalPrivilegesStatus;
            clsGlobalVariables.G_sLocalPrivilegesStatus = "V1";
            OutputFixture.Common.ExecuteQuery("INSERT INTO Compatibility (CheckId, AppVersion) VALUES (1, '" + OutputFixture.Common.GetBuildVersion() + "')", G.sAppCtrlConnString);
            try { dialogs = Generate(sPdf, false, "chkPriceSummarySheet"); }
            finally
            {
                clsGlobalVariables.G_sLocalPrivilegesStatus = sPrivileges;
                OutputFixture.Common.ExecuteQuery("DELETE FROM Compatibility", G.sAppCtrlConnString);
            }
            Assert.Contains(dialogs, s => s.Contains("Mandatory data for Project is incomplete"));
            Assert.False(File.Exists(sPdf));
            Assert.Equal("", fx.Rows("SELECT QuoteSubmitDate FROM PROJECTINFO").Rows[0][0].ToString());
        }
    }
}
