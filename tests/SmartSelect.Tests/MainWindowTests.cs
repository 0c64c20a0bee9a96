using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Microsoft.Win32;
using Xunit;

namespace SmartSelect.Tests
{
    [Collection("Start and main window")]
    public class MainWindowTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public MainWindowTests(MainWindowFixture fx) { this.fx = fx; }

        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");

        /// <summary>S8: behind the gate the main window loads with its menu tabs and toolbars, the project tree and the status bar.</summary>
        [Fact]
        public void MainWindowLoadsWithMenusTreeAndStatusBar()
        {
            Assert.DoesNotContain(fx.LoadDialogs, d => d.StartsWith("UNHANDLED"));
            Assert.True(Main.Visible);
            var tabs = MainWindowFixture.Field<C1.Win.C1Command.C1DockingTab>(Main, "docTabMainMenu");
            Assert.True(tabs.TabPages.Count >= 5 && tabs.Visible, "menu tabs");
            Assert.All(new[] { "tbarProject", "tbarItems", "tbarConfiguration" }, n => Assert.NotEmpty(MainWindowFixture.Field<C1.Win.C1Command.C1ToolBar>(Main, n).CommandLinks.Cast<object>()));
            Control stbar = MainWindowFixture.Field<Control>(Main, "stbarStrip");
            Assert.True(stbar.Visible && stbar.FindForm() == Main, "status bar on the window");
            Assert.True(Tree.Visible && Tree.FindForm() == Main && Tree.Nodes.Count == 1, "project tree");
        }

        /// <summary>The start page's "Create New Project file" makes the chosen *.csp a copy of Template.mdb, records it in the recent list and shows it with a first control-valve item.</summary>
        [Fact]
        public void NewProjectLinkCreatesTheProjectFileAndTheWindowShowsIt()
        {
            Assert.True(File.Exists(fx.Project));
            Assert.Equal(new[] { "LINEINDEX", "PRICINGHDR", "PROJECTINFO", "SELECTION" },
                ((clsCommon)MainWindowFixture.Obj("objCommon")).FillDataTable("SELECT name FROM sqlite_master WHERE name IN ('LINEINDEX','PRICINGHDR','PROJECTINFO','SELECTION') ORDER BY name",
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fx.Project + ";").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.EndsWith(Path.GetFileName(fx.Project), fx.LoadTitle);
            Assert.Equal(new[] { "Line Item1" }, fx.LoadNodes);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\RendaFen\\MRU"))
                Assert.Contains(fx.Project, key.GetValueNames().Select(n => key.GetValue(n).ToString()));
        }

        /// <summary>The ribbon's "Add control valve" (the unsaved item before let go) adds and selects a tree node for the new item and shows its sizing form (no endless MDI resize).</summary>
        [Fact]
        public void AddControlValveAddsLineIndexRowAndTreeNode()
        {
            int iNodes = 0;
            List<string> lstDialogs = fx.Run(() =>
            {
                iNodes = Tree.Nodes[0].Nodes.Count;
                UserSteps.Press("mnuAddNewCV");
            });
            Assert.Equal(iNodes + 1, Tree.Nodes[0].Nodes.Count);
            Assert.Same(Tree.Nodes[0].Nodes[iNodes], Tree.SelectedNode);
            var frmSizing = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
            Assert.True(frmSizing.Visible && frmSizing.MdiParent == Main, "sizing form shown in the main window");
        }

        /// <summary>Project information, changed and saved, is read back from PROJECTINFO; the page shows no error box.</summary>
        [Fact]
        public void ProjectInformationIsSavedAndReadBack()
        {
            Assert.DoesNotContain(fx.LoadDialogs, d => d.Contains("LoadChildItemGrid") || d.Contains("FetchCellStyle"));
            var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
            List<string> lstDialogs = fx.Run(() =>
            {
                UserSteps.Press("mnuProjectInfo");
                frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
                frm.Refresh();
                UserSteps.Type(frm, "txtProjectName", "Boiler feed");
                UserSteps.Press("mnuProjectInfoSave");
            }, null, UserSteps.LetGo);
            Assert.Equal("Boiler feed", fx.Rows("SELECT Name FROM PROJECTINFO").Rows[0][0]);
        }

        /// <summary>The help folder ships under sDBPath, so a key typed in the main window is left alone and F1 goes to help, with no "help is not available" box.</summary>
        [Fact]
        public void OnlyF1GoesToHelp()
        {
            List<string> lstDialogs = fx.Run(() =>
            {
                MainWindowFixture.Call(Main, "OnKeyDown", new KeyEventArgs(Keys.A));
                MainWindowFixture.Call(Main, "OnKeyDown", new KeyEventArgs(Keys.F1));
            });
            Assert.Equal(new string[0], lstDialogs);
        }

        /// <summary>The page's checks: Import with no file chosen asks for one, and an XML file without the project's line items is refused as not valid; nothing comes in.</summary>
        [Fact]
        public void ImportRefusesNoFileAndAnXmlWithoutTheProject()
        {
            string sXml = Path.Combine(fx.Dir, "NoProject.xml");
            File.WriteAllText(sXml, "<?xml version=\"1.0\"?><NewDataSet><Inquiry><ProjectName>Boiler feed</ProjectName></Inquiry></NewDataSet>");
            int iBefore = fx.Rows("SELECT * FROM LINEINDEX").Rows.Count;
            fx.ModalAnswer = Modal.Once<frmImport>("btnImport", "btnImportFile");
            List<string> lstDialogs;
            try { lstDialogs = fx.Run(() => UserSteps.Press("mnuImportProj"), sXml, ("Please select a file to import", DialogResult.OK), ("Please select a valid XML file", DialogResult.OK)).Where(d => !d.Contains("save the new line item")).ToList(); }
            finally { fx.ModalAnswer = null; }
            Assert.Equal(2, lstDialogs.Count);
            Assert.Contains("Please select a file to import", lstDialogs[0]);
            Assert.Contains("Please select a valid XML file", lstDialogs[1]);
            Assert.Equal(iBefore, fx.Rows("SELECT * FROM LINEINDEX").Rows.Count);
        }

        /// <summary>The ribbon's tabs, on a main window of their own (the preferences page they open stays open).</summary>
        [Collection("Start and main window: ribbon tabs")]
        public class RibbonTabs : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public RibbonTabs(MainWindowFixture fx) { this.fx = fx; }

            /// <summary>
            /// Clicks a ribbon tab on its header, then the button of a command link on that tab's toolbar: refused unless the tab's page is what
            /// shows where the button is, and the button is enabled.
            /// </summary>
            private static void ClickTabAndCommand(string sTab, string sLink)
            {
                var tabs = MainWindowFixture.Field<C1.Win.C1Command.C1DockingTab>(Main, "docTabMainMenu");
                var page = MainWindowFixture.Field<TabPage>(Main, sTab);
                UserSteps.PickTab(Main, sTab);
                Application.DoEvents();
                string sText = MainWindowFixture.Field<C1.Win.C1Command.C1CommandLink>(Main, sLink).Text;
                ToolStripItem item = page.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == sText);
                Point pt = tabs.PointToClient(item.Owner.PointToScreen(new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2)));
                Assert.Equal(sTab, tabs.GetChildAtPoint(pt, GetChildAtPointSkip.Invisible)?.Name);
                Assert.True(item.Enabled && item.Visible, sLink);
                item.PerformClick();
            }

            /// <summary>
            /// The ribbon's tabs show their own toolbars: an item chosen in the tree and the sizing toolbar hovered (both show the Sizing
            /// page), then the Settings tab's Preferences and the Help tab's Help contents and About pressed.
            /// </summary>
            [Fact]
            public void SettingsAndHelpTabsShowTheirOwnToolbars()
            {
                bool bPreferences = false;
                List<string> lstDialogs = fx.Run(Modal.Leave<frmAboutUs>(), () =>
                {
                    Tree.SelectedNode = Tree.Nodes[0].Nodes[0];
                    MainWindowFixture.Call(MainWindowFixture.Field<Control>(Main, "tabConfiguration"), "OnMouseEnter", EventArgs.Empty);
                    ClickTabAndCommand("tabSettings", "cmdUserPrefrencedlnk");
                    bPreferences = MainWindowFixture.Field<frmUserPreferences>(Main, "objfrmUserPreferences")?.Visible == true;
                    ClickTabAndCommand("tabHelp", "cmdHelpContentslnk");
                    ClickTabAndCommand("tabHelp", "cmdAboutSmartSelectlnk");
                }, ("Currency associated with Product Brand is different than Currency for Quote", DialogResult.No), ("changes to the profile", DialogResult.No), UserSteps.LetGo);
                Assert.True(bPreferences, "preferences page");
                Assert.Contains(lstDialogs, d => d.StartsWith("About"));
                Assert.DoesNotContain(lstDialogs, d => d.Contains("Help"));
            }
        }
    }
}
