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
    [Collection("Start and main window: pricing session")]
    public class QuoteTests : PricingSessionPages, IClassFixture<MainWindowFixture>
    {
        public QuoteTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// A Hydroseal relief valve sized on its page (air 10000 lb/h, set 100 psig,
        /// 100 F) and chosen as an HS 1000, priced from the price book (its base charge 2150, multiplier 1);
        /// the project information filled; the spec sheet's
        /// Final proposal (cover letter, with its drawing pages: the body of the parts list ASME SA216 WCB) of the item writes the quote into the quote database and locks the
        /// project; Upload Quotes then starts the upload program, which sends the quote and marks it uploaded.
        /// The application server's compatibility list (App.ctrl) names this build, as for an up-to-date session.
        /// </summary>
        [Fact]
        public void ReliefValveFinalProposal_WritesItsQuote_WhichUploadQuotesSends()
        {
            var common = (clsCommon)MainWindowFixture.Obj("objCommon");
            // A new project; the user's details saved in the preferences (the cover letter needs the user name).
            var lstDialogs = NewProject("Relief");
            lstDialogs.AddRange(fx.Run(() => UserSteps.SaveUserDetails(), null, UserSteps.ProfileSaved, UserSteps.LetGo));
            string[] arrGrid = null;
            string sTotal = null, sItem = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuAddNewHS");
                ReliefValveTests.SizeOnPage();
                UserSteps.Choose(Srv, "c1Combo1", "HS 1000");
                UserSteps.Press("mnuSaveItems");
                sItem = Convert.ToString(Tree.SelectedNode.Tag);
                Assert.True(Command("mnuPricing").Visible && Command("mnuPricing").Enabled, "pricing offered");
                UserSteps.Press("mnuPricing");
                var frmPricing = (Form)MainWindowFixture.Obj("objfrmPricing");
                Assert.True(frmPricing.Visible, "pricing page shown");
                arrGrid = ((DataTable)Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(frmPricing, "grdHSPRVPricing").DataSource).Rows.Cast<DataRow>().Select(r => r[3] + " " + r[4]).ToArray();
                sTotal = Ctl<Control>(frmPricing, "txtHSPRVTotalNetPrice").Text;
                UserSteps.Press("mnuSaveItems");
            }));
            lstDialogs.AddRange(fx.Run(FillProjectInformation));
            string sQuoteRef = Rows("SELECT QuoteRefNo FROM PROJECTINFO");
            common.ExecuteQuery("INSERT INTO Compatibility (CheckId, AppVersion) VALUES (1, '" + common.GetBuildVersion() + "')", G.sAppCtrlConnString);
            string sPdf = Path.Combine(fx.Dir, "Proposal.pdf");
            UserSteps.ClearQmtr();
            UserSteps.BesideExe("QMTR", () =>
            {
                try { lstDialogs.AddRange(Generate(sPdf, false, 1, new[] { sItem }, "chkPriceSummarySheet", "chkDrawing")); }
                finally { common.ExecuteQuery("DELETE FROM Compatibility", G.sAppCtrlConnString); }
                string sQmtr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + UserSteps.QmtrFolder + "QMTR_DB.mdb;";
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile") || d.Contains("Upload Quotes?")), string.Join("\n", lstDialogs));
                Assert.Equal(sQuoteRef + "|Acme Power|2150|False", Rows("SELECT QuoteRefNo, CustomerName, TotalNetPrice, Uploaded FROM Quote", sQmtr));
                Assert.Equal(sItem + "|Hydroseal-Line Item1|1|2150|2150", Rows("SELECT LineIndexId, Description, ItemQty, UnitPrice, TotalNetPrice FROM QuoteLine", sQmtr));
                Assert.True(Command("mnuUploadCR").Visible, "Upload Quotes offered");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuUploadCR")));
                Assert.Equal("True", Rows("SELECT Uploaded FROM Quote", sQmtr));
                Assert.Contains("Line\t" + sItem + "\tHydroseal-Line Item1\t1\t2150\t2150", File.ReadAllText(Directory.GetFiles(UserSteps.QmtrFolder + "Uploaded").Single()));
            });
            Assert.EndsWith("Relief.csp", G.sProjectFilePath);
            Assert.Equal(new[] { "Relief valve assembly 2150.00" }, arrGrid);
            Assert.Equal("2150.00", sTotal);
            Assert.Equal("2150|2150|1", Rows("SELECT ChargeTotal, TotalNetPrice, ItemQty FROM HSRVPRICINGHDR"));
            Assert.Equal("True", Rows("SELECT IsProjectLocked FROM PROJECTINFO"));
            Assert.True(File.Exists(sPdf), "proposal written");
            Assert.Contains("(Value2: ASME SA216 WCB)", File.ReadAllText(sPdf, System.Text.Encoding.GetEncoding(1252)));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile") || d.Contains("Upload Quotes?")), string.Join("\n", lstDialogs));
            Assert.Contains(lstDialogs, d => d.Contains("Do you want to Upload Quotes?"));
        }

        /// <summary>
        /// An older quote database (the user's, without the QuoteLine table and the Quote's Uploaded column) is brought up to the shipped template when the
        /// user opens a project from the ribbon: the update dialog opens, adds them, and closes on Finish.
        /// </summary>
        [Fact]
        public void QuoteDatabaseUpdate_OnOpeningAProject_AddsMissingTableAndColumn()
        {
            var lstDialogs = NewProject("Quotes");
            fx.Project = G.sProjectFilePath;
            UserSteps.ClearQmtr();
            Directory.CreateDirectory(UserSteps.QmtrFolder);
            string sQmtr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + UserSteps.QmtrFolder + "QMTR_DB.mdb;";
            File.Copy(Path.Combine(ProgramSetUp.Bin, "Data", "QMTR_DB.mdb"), UserSteps.QmtrFolder + "QMTR_DB.mdb");
            UserSteps.BesideExe(Path.Combine("Database", "QMTR_DB_Template.lib.mdb"), () =>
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
                try { UserSteps.Reopen(fx, true, lstDialogs); }
                finally { fx.ModalAnswer = null; }
                Assert.True(bShown, "update dialog shown");
                Assert.Contains("Uploaded", Columns("Quote", sQmtr));
                Assert.Equal(new[] { "QuoteRefNo", "LineIndexId", "Description", "ItemQty", "UnitPrice", "TotalNetPrice" }, Columns("QuoteLine", sQmtr));
            });
        }

        private static string[] Columns(string sTable, string sConn) =>
            ((clsCommon)MainWindowFixture.Obj("objCommon")).FillDataTable("SELECT * FROM " + sTable + " WHERE 1=2", sConn).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
    }
}
