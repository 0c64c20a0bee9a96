using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The ribbon's tabs show their own toolbars; a window takes clicks again after a box answered with OK; a profile's flow unit.</summary>
    [Collection("Start and main window: boxes and ribbon tabs")]
    public class BoxesAndRibbonTabsTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public BoxesAndRibbonTabsTests(MainWindowFixture fx) { this.fx = fx; }

        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static frmUserPreferences Preferences => MainWindowFixture.Field<frmUserPreferences>(Main, "objfrmUserPreferences");
        private static string Library(string sSql) => Convert.ToString(((clsCommon)MainWindowFixture.Obj("objCommon")).GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));

        /// <summary>
        /// Clicks a ribbon tab on its header, then the button of a command link on that tab's toolbar: refused unless the tab's page is what
        /// shows where the button is, and the button is enabled.
        /// </summary>
        private static void ClickTabAndCommand(string sTab, string sLink)
        {
            var tabs = MainWindowFixture.Field<C1.Win.C1Command.C1DockingTab>(Main, "docTabMainMenu");
            var page = MainWindowFixture.Field<TabPage>(Main, sTab);
            Rectangle rTab = tabs.GetTabRect(((TabControl)tabs).TabPages.IndexOf(page));
            MainWindowFixture.Call(tabs, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, rTab.X + rTab.Width / 2, rTab.Y + rTab.Height / 2, 0));
            Application.DoEvents();
            string sText = MainWindowFixture.Field<C1.Win.C1Command.C1CommandLink>(Main, sLink).Text;
            ToolStripItem item = page.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == sText);
            Point pt = tabs.PointToClient(item.Owner.PointToScreen(new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2)));
            Assert.Equal(sTab, tabs.GetChildAtPoint(pt, GetChildAtPointSkip.Invisible)?.Name);
            Assert.True(item.Enabled && item.Visible, sLink);
            item.PerformClick();
        }

        /// <summary>Preferences opened from the Settings tab, the user's details (which a save requires) typed.</summary>
        private static void OpenPreferences()
        {
            ClickTabAndCommand("tabSettings", "cmdUserPrefrencedlnk");
            foreach (var kv in new[] { ("txtUserName", "Anna Berg"), ("txtUserLocation", "Plant Ltd"), ("txtUserPhone", "5550100"), ("txtUserEmail", "anna@plant.example") })
                ConfigurationFixture.Type(Preferences, kv.Item1, kv.Item2);
        }

        /// <summary>Item chosen in the tree and the sizing toolbar hovered (both show the Sizing page), then the Settings tab's Preferences and the Help tab's Help contents and About pressed.</summary>
        [Fact]
        public void SettingsAndHelpTabsShowTheirOwnToolbars()
        {
            List<string> lstDialogs = fx.Run(() =>
            {
                TreeView trv = MainWindowFixture.Field<TreeView>(Main, "trvProject");
                trv.SelectedNode = trv.Nodes[0].Nodes[0];
                MainWindowFixture.Call(MainWindowFixture.Field<Control>(Main, "tabConfiguration"), "OnMouseEnter", EventArgs.Empty);
                ClickTabAndCommand("tabSettings", "cmdUserPrefrencedlnk");
                Assert.True(Preferences != null && Preferences.Visible, "preferences page");
                ClickTabAndCommand("tabHelp", "cmdHelpContentslnk");
                ClickTabAndCommand("tabHelp", "cmdAboutSmartSelectlnk");
            }, null, DialogResult.No);
            Assert.Contains(lstDialogs, d => d.StartsWith("About"));
            Assert.DoesNotContain(lstDialogs, d => d.Contains("Help"));
        }

        /// <summary>The preferences page (Settings tab) saved with OK on "Profile. saved successfully.": the window and the page take the next change and Save.</summary>
        [Fact]
        public void WindowTakesClicksAfterAnOkBox()
        {
            fx.Run(OpenPreferences, null, DialogResult.No);
            bool bEnabled = false;
            List<string> lstDialogs = fx.Run(() =>
            {
                foreach (string sPhone in new[] { "5550101", "5550102" })
                {
                    ConfigurationFixture.Type(Preferences, "txtUserPhone", sPhone);
                    MainWindowFixture.Field<Button>(Preferences, "btnSave").PerformClick();
                    Application.DoEvents();
                }
                bEnabled = Main.Enabled && Preferences.Enabled;
            }, null, DialogResult.OK);
            Assert.True(bEnabled, "window enabled");
            Assert.Equal(2, lstDialogs.Count(d => d.Contains("Profile. saved successfully")));
            Assert.Equal("5550102", Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_UserPhone' AND ProfileId = " + clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId));
        }

        /// <summary>A profile saved as new with the Metric unit system and applied (OK boxes): a new control valve's flow is in the profile's liquid flow unit; the profile is deleted again.</summary>
        [Fact]
        public void NewValveUnderAMetricProfileShowsItsFlowUnit()
        {
            // The profile name box: the name typed and its OK pressed.
            fx.ModalAnswer = f =>
            {
                if (f.GetType() != typeof(C1.Win.C1Ribbon.C1RibbonForm) || f.Tag != null)
                    return f.GetType() == typeof(C1.Win.C1Ribbon.C1RibbonForm);
                f.Tag = "answered";
                f.Controls.OfType<TextBox>().First().Text = "Metric flow";
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                return true;
            };
            string sId = null, sUnit = null, sShown = null;
            var lstDialogs = new List<string>();
            try
            {
                lstDialogs.AddRange(fx.Run(OpenPreferences, null, DialogResult.No));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    MainWindowFixture.Field<C1.Win.C1List.C1Combo>(Preferences, "cboUnitType").SelectedValue = "Metric";
                    MainWindowFixture.Field<Button>(Preferences, "btnSaveAs").PerformClick();
                    sId = Library("SELECT ProfileId FROM UserProfiles WHERE ProfileName = 'Metric flow'");
                    sUnit = Library("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = 'UP_LiquidFlowRateUOM' AND ProfileId = " + sId);
                    MainWindowFixture.Field<Button>(Preferences, "btnApply").PerformClick();
                }, null, DialogResult.OK));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    MainWindowFixture.Field<C1.Win.C1Command.C1Command>(Main, "mnuAddNewCV").PerformClick();
                    sShown = Convert.ToString(MainWindowFixture.Field<C1.Win.C1List.C1Combo>(MainWindowFixture.Obj("objfrmSizingSelection"), "cboFlowRateUnit").SelectedValue);
                }, null, DialogResult.No));
            }
            finally
            {
                fx.ModalAnswer = null;
                if (!string.IsNullOrEmpty(sId))
                    lstDialogs.AddRange(fx.Run(() =>
                    {
                        ClickTabAndCommand("tabSettings", "cmdUserPrefrencedlnk");
                        MainWindowFixture.Field<C1.Win.C1List.C1Combo>(Preferences, "cboProfile").SelectedValue = Convert.ToInt32(sId);
                        MainWindowFixture.Field<Button>(Preferences, "btnDelete").PerformClick();
                    }, null, DialogResult.Yes));
            }
            Assert.True("m3/h|m3/h" == sUnit + "|" + sShown, sUnit + "|" + sShown + "\n" + string.Join("\n", lstDialogs));
            Assert.Equal("", Library("SELECT ProfileId FROM UserProfiles WHERE ProfileName = 'Metric flow'"));
        }
    }
}
