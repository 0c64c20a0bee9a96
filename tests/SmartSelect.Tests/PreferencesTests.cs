using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Preferences and profiles and the project-information page's checks, on the main window of MainWindowTests' fixture.</summary>
    [Collection("Start and main window: preferences")]
    public class PreferencesTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public PreferencesTests(MainWindowFixture fx) { this.fx = fx; }

        private static MelvoLin.clsGlobalVariables G => UserSteps.G;
        private static frmSmartSelectMain Main => UserSteps.Main;
        private static C1.Win.C1List.C1Combo Combo(string s) => SizingTests.Combo(s);
        private static T F<T>(string s) => SizingTests.F<T>(s);
        private static string Library(string sSql) => Convert.ToString(((clsCommon)MainWindowFixture.Obj("objCommon")).GetQueryValue(sSql, G.sLibraryConnString));

        /// <summary>Opens the preferences page from the main window with the user's details (which it requires) filled.</summary>
        internal static frmUserPreferences OpenPreferences()
        {
            UserSteps.Press("mnuUserDefaults");
            var frm = MainWindowFixture.Field<frmUserPreferences>(Main, "objfrmUserPreferences");
            foreach (var kv in new Dictionary<string, string> { { "txtUserName", "Anna Berg" }, { "txtUserLocation", "Plant Ltd" }, { "txtUserPhone", "5550100" }, { "txtUserEmail", "anna@plant.example" } })
                UserSteps.Type(frm, kv.Key, kv.Value);
            return frm;
        }

        /// <summary>
        /// By the page's enabled buttons: metric units saved as a new profile (an empty name refused first) and
        /// applied make a new control valve's sizing page show bar g, deg C, a pressure drop in bar and m3/h; with the Default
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
                    UserSteps.Type(f.Controls.OfType<TextBox>().First(), arrNames.Dequeue());
                    f.AcceptButton.PerformClick();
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
                bool bEnabled = MainWindowFixture.Field<Button>(frm, sButton).Enabled;
                lstClicked.Add(Profiles().Text + " " + sButton + " " + bEnabled);
                if (bEnabled)
                    ConfigurationFixture.Click(frm, sButton);
            }
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    frm = OpenPreferences();
                    UserSteps.ChooseValue(MainWindowFixture.Field<C1.Win.C1List.C1Combo>(frm, "cboUnitType"), "Metric");
                    Click("btnSaveAs");
                    sId = Library("SELECT ProfileId FROM UserProfiles WHERE ProfileName = 'Plant metric'");
                    sUnits = Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_UOMType' AND ProfileId = " + sId)
                        + "|" + Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_UOMTypeHSPRV' AND ProfileId = " + sId)
                        + "|" + Library("SELECT COUNT(*) FROM UserPreferences WHERE ID > 63 AND ProfileId = " + sId)
                        + "|" + Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_LiquidFlowRateUOM' AND ProfileId = " + sId);
                    Click("btnApply");
                    sApplied = Library("SELECT ProfileId FROM UserProfiles WHERE isapplied");
                }, null, ("Profile name. cannot be blank", DialogResult.OK), UserSteps.ProfileSaved, ("Profile. applied successfully", DialogResult.OK), UserSteps.LetGo));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    UserSteps.Press("mnuAddNewCV");
                    sShown = Convert.ToString(Combo("cboInletPressureUnit").SelectedValue) + "|" + Convert.ToString(Combo("cboTempUnit").SelectedValue) + "|" + F<Label>("lblDiffPressureUOM").Text + "|" + Convert.ToString(Combo("cboFlowRateUnit").SelectedValue);
                }));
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
                        UserSteps.Choose(frm, "cboProfile", "Default");
                        Click("btnDelete");
                        UserSteps.ChooseValue(Profiles(), Convert.ToInt32(sId));
                    }, null, ("Do you want to save the Profile.?", DialogResult.No), UserSteps.LetGo));
                    lstDialogs.AddRange(fx.Run(() => Click("btnDelete"), null, ("Do you want to delete Profile.?", DialogResult.Yes), ("Profile. deleted successfully", DialogResult.OK)));
                }
            }
            Assert.True(sId != "", string.Join("\n", lstDialogs));
            Assert.Equal("Default btnSaveAs True|Plant metric btnApply True|Default btnDelete False|Plant metric btnDelete True", string.Join("|", lstClicked));
            // The attributes numbered past 63 are saved too: 64-70, 72, 73 and the relief valve's 75-91.
            Assert.Equal("Metric|English|26|m3/h", sUnits);
            Assert.Equal(sId, sApplied);
            // The pressure drop is in bar (the unit without its gauge suffix); the flow in the profile's unit for the fluid (not the list's first, gpm).
            Assert.Equal("bar g|deg C|bar|m3/h", sShown);
            Assert.Equal("0|1|1|1|psig", Library("SELECT COUNT(*) FROM UserProfiles WHERE ProfileId = " + sId) + "|" + Library("SELECT ProfileId FROM UserProfiles WHERE isapplied")
                + "|" + G.G_AppliedProfileId + "|" + G.G_SelectedProfileId + "|" + G.G_sInletPressureUOM);
            Assert.Single(lstDialogs, d => d.Contains("Profile name. cannot be blank"));
        }

        /// <summary>
        /// After a first start whose preferences kept no CN multipliers, in the registered pricing session: a new project's
        /// node, chosen in the tree, opens its information page with no error box.
        /// </summary>
        [Collection("Start and main window: first start then pricing")]
        public class AfterAFirstStart : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public AfterAFirstStart(MainWindowFixture fx) { this.fx = fx; }

            [Fact]
            public void NewProjectsNodeShowsItsInformationPage()
            {
                Assert.Equal("", Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_CNMultiplier' AND ProfileId = " + G.G_AppliedProfileId));
                fx.Run(() => UserSteps.Press("cmdNewProject"), System.IO.Path.Combine(fx.Dir, "New.csp"), UserSteps.LetGo);
                Assert.EndsWith("New.csp", G.sProjectFilePath);
                fx.Run(() => UserSteps.Tree.SelectedNode = UserSteps.Tree.Nodes[0], null, UserSteps.LetGo);
                Assert.True(MainWindowFixture.Obj("objfrmProjectInfo") is Form frmInfo && frmInfo.Visible, "project information shown");
            }
        }

        /// <summary>
        /// The preferences page, opened from the main window, saves a changed unit system into Defaults.lib (and back); after
        /// the "Profile. saved successfully." box answered with OK the window and the page take the next change and Save.
        /// </summary>
        [Fact]
        public void PreferencesSaveTheUnitSystem()
        {
            string sSql = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UOMType' AND ProfileId=" + G.G_AppliedProfileId;
            var lstSaved = new List<string>();
            bool bEnabled = false;
            List<string> lstDialogs = fx.Run(() =>
            {
                var frm = OpenPreferences();
                foreach (string sUnits in new[] { "Metric", "English" })
                {
                    UserSteps.Choose(frm, "cboUnitType", sUnits);
                    ConfigurationFixture.Click(frm, "btnSave");
                    Application.DoEvents();
                    lstSaved.Add(Convert.ToString(((clsCommon)MainWindowFixture.Obj("objCommon")).GetQueryValue(sSql, G.sLibraryConnString)));
                }
                bEnabled = Main.Enabled && frm.Enabled;
            }, null, UserSteps.ProfileSaved);
            Assert.Equal(new[] { "Metric", "English" }, lstSaved);
            Assert.True(bEnabled, "window enabled");
            Assert.Equal(2, lstDialogs.Count(d => d.Contains("Profile. saved successfully")));
        }

        /// <summary>The preferences page's Save with the maximum sound level box emptied is refused with no box (nothing saved); with the value typed back it saves.</summary>
        [Fact]
        public void AnEmptyMaxSoundLevelIsRefusedWithNoErrorBox()
        {
            string sSql = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_MaxSoundLevel' AND ProfileId=" + G.G_AppliedProfileId;
            string sStored = Library(sSql);
            List<string> lstDialogs = fx.Run(() =>
            {
                var frm = OpenPreferences();
                string sKept = MainWindowFixture.Field<TextBox>(frm, "txtMaxSoundLevel").Text;
                UserSteps.Type(frm, "txtMaxSoundLevel", "");
                ConfigurationFixture.Click(frm, "btnSave");
                Application.DoEvents();
                UserSteps.Type(frm, "txtMaxSoundLevel", sKept);
                ConfigurationFixture.Click(frm, "btnSave");
            }, null, UserSteps.ProfileSaved, UserSteps.LetGo);
            Assert.Equal(new[] { "Profile. saved successfully" }, lstDialogs.Where(d => !d.Contains("save the new line item")).Select(d => d.Contains("Profile. saved successfully") ? "Profile. saved successfully" : d));
            Assert.Equal(sStored, Library(sSql));
        }
    }
}
