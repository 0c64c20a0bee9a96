using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Preferences and profiles (M56/D23) and the project-information page's checks, on the main window of MainWindowTests' fixture.</summary>
    public partial class MainWindowTests
    {
        private static string Library(string sSql) => Convert.ToString(((clsCommon)MainWindowFixture.Obj("objCommon")).GetQueryValue(sSql, G.sLibraryConnString));

        /// <summary>Opens the preferences page from the main window with the user's details (which it requires) filled.</summary>
        internal static frmUserPreferences OpenPreferences()
        {
            UserSteps.Press("mnuUserDefaults");
            var frm = MainWindowFixture.Field<frmUserPreferences>(Main, "objfrmUserPreferences");
            foreach (var kv in new Dictionary<string, string> { { "txtUserName", "Anna Berg" }, { "txtUserLocation", "Plant Ltd" }, { "txtUserPhone", "5550100" }, { "txtUserEmail", "anna@plant.example" } })
                MainWindowFixture.Field<TextBox>(frm, kv.Key).Text = kv.Value;
            return frm;
        }

        /// <summary>
        /// M56/D23 by the page's enabled buttons: metric units saved as a new profile (an empty name refused first) and
        /// applied make a new control valve's sizing page show bar g, deg C and a pressure drop in bar; with the Default
        /// profile picked in the list Delete is off, with the new one picked again it deletes it and applies Default again.
        /// </summary>
        [Fact]
        public void NewProfileIsAppliedAndANewValveShowsItsUnits()
        {
            var arrNames = new Queue<string>(new[] { "", "Plant metric" });
            fx.ModalAnswer = f =>
            {
                if (f.GetType() != typeof(C1.Win.C1Ribbon.C1RibbonForm))
                    return false;
                if (f.Tag == null)
                {
                    f.Tag = "answered";
                    f.Controls.OfType<TextBox>().First().Text = arrNames.Dequeue();
                    f.DialogResult = DialogResult.OK;
                }
                return true;
            };
            string sId = null, sUnits = null, sApplied = null, sShown = null;
            var lstDialogs = new List<string>();
            var lstClicked = new List<string>();
            frmUserPreferences frm = null;
            C1.Win.C1List.C1Combo Profiles() => MainWindowFixture.Field<C1.Win.C1List.C1Combo>(frm, "cboProfile");
            void Click(string sButton)
            {
                var btn = MainWindowFixture.Field<Button>(frm, sButton);
                lstClicked.Add(Profiles().Text + " " + sButton + " " + btn.Enabled);
                if (btn.Enabled)
                    btn.PerformClick();
            }
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    frm = OpenPreferences();
                    MainWindowFixture.Field<C1.Win.C1List.C1Combo>(frm, "cboUnitType").SelectedValue = "Metric";
                    Click("btnSaveAs");
                    sId = Library("SELECT ProfileId FROM UserProfiles WHERE ProfileName = 'Plant metric'");
                    sUnits = Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_UOMType' AND ProfileId = " + sId)
                        + "|" + Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_UOMTypeHSPRV' AND ProfileId = " + sId)
                        + "|" + Library("SELECT COUNT(*) FROM UserPreferences WHERE ID > 63 AND ProfileId = " + sId);
                    Click("btnApply");
                    sApplied = Library("SELECT ProfileId FROM UserProfiles WHERE isapplied");
                }, null, DialogResult.No));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    UserSteps.Press("mnuAddNewCV");
                    sShown = Convert.ToString(Combo("cboInletPressureUnit").SelectedValue) + "|" + Convert.ToString(Combo("cboTempUnit").SelectedValue) + "|" + F<Label>("lblDiffPressureUOM").Text;
                }, null, DialogResult.No));
            }
            finally
            {
                fx.ModalAnswer = null;
                // Default picked in the list cannot be deleted; the new profile, applied, can: Default is applied in its place.
                if (frm != null && !string.IsNullOrEmpty(sId))
                {
                    lstDialogs.AddRange(fx.Run(() =>
                    {
                        OpenPreferences();
                        Profiles().SelectedIndex = 0;
                        Click("btnDelete");
                        Profiles().SelectedValue = Convert.ToInt32(sId);
                    }, null, DialogResult.No));
                    lstDialogs.AddRange(fx.Run(() => Click("btnDelete"), null, DialogResult.Yes));
                }
            }
            Assert.True(sId != "", string.Join("\n", lstDialogs));
            Assert.Equal("Default btnSaveAs True|Plant metric btnApply True|Default btnDelete False|Plant metric btnDelete True", string.Join("|", lstClicked));
            // The attributes numbered past 63 are saved too: 64-70, 72, 73 and the relief valve's 75-91.
            Assert.Equal("Metric|English|26", sUnits);
            Assert.Equal(sId, sApplied);
            // The pressure drop is in bar (the unit without its gauge suffix).
            Assert.Equal("bar g|deg C|bar", sShown);
            Assert.Equal("0|1|1|1|psig", Library("SELECT COUNT(*) FROM UserProfiles WHERE ProfileId = " + sId) + "|" + Library("SELECT ProfileId FROM UserProfiles WHERE isapplied")
                + "|" + G.G_AppliedProfileId + "|" + G.G_SelectedProfileId + "|" + G.G_sInletPressureUOM);
            Assert.Single(lstDialogs, d => d.Contains("Profile name. cannot be blank"));
            Assert.True(lstDialogs.All(d => d.Contains("Profile") || d.Contains("save the new line item")), string.Join("\n", lstDialogs.Select(d => "[" + d + "]")));
        }

        /// <summary>
        /// Preferences saved in a session without pricing privileges keep no CN multipliers; a new project's information
        /// page then opens with its pricing grid empty and hidden, with no error box.
        /// </summary>
        [Fact]
        public void PreferencesSavedWithoutPricingLeaveANewProjectsInformationPageWorking()
        {
            string sNew = System.IO.Path.Combine(fx.Dir, "NoPricing.csp");
            var lstDialogs = new List<string>();
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    // Save comes on with a change on the page.
                    var frm = OpenPreferences();
                    MainWindowFixture.Field<TextBox>(frm, "txtUserPhone").Text = "5550199";
                    ConfigurationFixture.Click(frm, "btnSave");
                }, null, DialogResult.No));
                Assert.True("" == Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_CNMultiplier' AND ProfileId = " + G.G_AppliedProfileId), string.Join("\n", lstDialogs));
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sNew, DialogResult.No));
                Assert.True(sNew == G.sProjectFilePath, string.Join("\n", lstDialogs));
            }
            finally
            {
                fx.Run(() => UserSteps.Press("mnuOpenProject"), fx.Project, DialogResult.No);
            }
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile")), string.Join("\n", lstDialogs.Select(d => "[" + d + "]")));
        }

        /// <summary>The project-information page keeps the quoted delivery to two digits of weeks: a third digit and a letter are dropped, a second digit and backspace are kept.</summary>
        [Fact]
        public void QuotedDeliveryWeeksTakeTwoDigits()
        {
            var lstHandled = new List<bool>();
            fx.Run(() =>
            {
                UserSteps.Press("mnuProjectInfo");
                var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
                TextBox txtWeeks = MainWindowFixture.Field<TextBox>(frm, "txtQuotedDelWeeks");
                foreach (var kv in new[] { Tuple.Create("1", '2'), Tuple.Create("12", '3'), Tuple.Create("1", 'a'), Tuple.Create("12", '\b') })
                {
                    txtWeeks.Text = kv.Item1;
                    var e = new KeyPressEventArgs(kv.Item2);
                    MainWindowFixture.Call(txtWeeks, "OnKeyPress", e);
                    lstHandled.Add(e.Handled);
                }
                // Saved, so no change is left pending on the page.
                UserSteps.Press("mnuProjectInfoSave");
            }, null, DialogResult.No);
            Assert.Equal(new[] { false, true, true, false }, lstHandled);
        }
    }

    /// <summary>
    /// Opening an alternate's sizing page on a project opened again (its own main window and project, run last: the sizing
    /// page's state after an alternate changes what the window's other tests see).
    /// </summary>
    [Collection("Start and main window: opened alternate")]
    public class OpenedAlternateTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public OpenedAlternateTests(MainWindowFixture fx) { this.fx = fx; }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        internal static TreeView Tree => MainWindowFixture.Field<TreeView>(MainWindowFixture.Main, "trvProject");
        internal static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(MainWindowFixture.Main, sName);

        /// <summary>A sized valve and its alternate, saved, and the project opened again (recent list); returns the alternate's id.</summary>
        internal static string SavedValveAndAlternateReopened(MainWindowFixture fx, List<string> lstDialogs)
        {
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Form frm = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                UserSteps.SizeOnPage(frm, "Vellatra Controls", "Aeroflow");
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuAddAlternateSolution");
                UserSteps.Press("mnuSaveItems");
            }, null, DialogResult.Yes));
            string sAlternate = G.G_iLineIndexId.ToString();
            UserSteps.Reopen(fx, false, lstDialogs);
            return sAlternate;
        }

        /// <summary>
        /// M3 with an alternate: a sized valve (brand 1, Aeroflow, water 100 gpm 100 to 50 psig at 70 F, 3") and its alternate,
        /// saved; the project opened again (recent list) and the alternate chosen in the tree shows its sizing page with the
        /// profile's brand (RTK, id 3) it was saved with, with no error box (the brand is read as a number on opening).
        /// </summary>
        [Fact]
        public void AlternateOpensItsSizingPageAfterTheProjectIsOpened()
        {
            var lstDialogs = new List<string>();
            string sAlternate = SavedValveAndAlternateReopened(fx, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => Convert.ToString(n.Tag) == sAlternate), null, DialogResult.No));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("3|3|" + sAlternate, fx.Rows("SELECT ProductBrand FROM SELECTION WHERE LineIndexId = " + sAlternate).Rows[0][0] + "|"
                + Convert.ToInt32(MainWindowFixture.Field<C1.Win.C1List.C1Combo>(MainWindowFixture.Obj("objfrmSizingSelection"), "cboBrand").SelectedValue) + "|" + G.G_iLineIndexId);
        }
    }

    /// <summary>
    /// Export and import of a project holding a valve and its alternate (its own main window and project, run before the
    /// opened alternate's).
    /// </summary>
    [Collection("Start and main window: exported alternate")]
    public class ExportedAlternateTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ExportedAlternateTests(MainWindowFixture fx) { this.fx = fx; }

        private static C1.Win.C1Command.C1Command Command(string sName) => OpenedAlternateTests.Command(sName);

        /// <summary>
        /// M9/M10 on a reopened project (whose upgrade keeps the template's columns, CustomBall among them): the valve and its
        /// alternate, exported to XML, come into another new project, both, with no error box.
        /// </summary>
        [Fact]
        public void ReopenedProjectWithAnAlternateIsExportedAndImportedIntoAnotherProject()
        {
            string sXml = System.IO.Path.Combine(fx.Dir, "Alternate.xml");
            string sOther = System.IO.Path.Combine(fx.Dir, "WithAlternate.csp");
            string Items() => string.Join(";", fx.Rows("SELECT L.Description FROM LINEINDEX L, SELECTION S WHERE S.LineIndexId = L.LineIndexId ORDER BY L.Description").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            var lstDialogs = new List<string>();
            OpenedAlternateTests.SavedValveAndAlternateReopened(fx, lstDialogs);
            string sExported = Items();
            const string sAlternates = "SELECT * FROM SELECTION WHERE ParentLineId <> 0 OR LineIndexId IN (SELECT ParentLineId FROM SELECTION)";
            int iAlternates = fx.Rows(sAlternates).Rows.Count;
            // The export and import dialogs, answered once each: file typed and Export; file chosen and Import.
            Func<Form, bool> Once<T>(string sFile, params string[] arrButtons) => f =>
            {
                if (!(f is T) || f.Tag != null)
                    return f is T;
                f.Tag = "answered";
                if (sFile != null)
                    MainWindowFixture.Field<Control>(f, "txtFileName").Text = sFile;
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (string sButton in arrButtons)
                        ConfigurationFixture.Click(f, sButton);
                    f.Close();
                }));
                return true;
            };
            try
            {
                fx.ModalAnswer = Once<frmExport>(sXml, "btnExport");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuExportProject"), null, DialogResult.Yes));
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sOther, DialogResult.No));
                Assert.Equal("", Items());
                fx.ModalAnswer = Once<frmImport>(null, "btnImportFile", "btnImport");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuImportProj"), sXml, DialogResult.No));
            }
            finally
            {
                fx.ModalAnswer = null;
            }
            Assert.Equal(sExported, Items());
            // Valves and alternates still in pairs.
            Assert.True(iAlternates >= 2 && fx.Rows(sAlternates).Rows.Count == iAlternates, iAlternates + " " + fx.Rows(sAlternates).Rows.Count);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("exported successfully") || d.Contains("imported successfully")), string.Join(" / ", lstDialogs));
        }
    }
}
