using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelvoLin;
using Microsoft.Win32;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Behind the registration gate: the local files and globals the splash screen sets up
    /// (files beside the exe, which for the test is the test bin folder; culture; the user
    /// country the first-run preferences save), then the main window shown as after S7, whose
    /// start page gets "Create New Project file" with the save dialog answered.
    /// All of it runs on one UI thread that lives as long as the fixture: it answers file
    /// dialogs with <see cref="FileAnswer"/>, a message box by pressing its button for
    /// <see cref="MsgAnswer"/>, and cancels any other modal form, recording its text.
    /// </summary>
    public sealed class MainWindowFixture : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public static readonly string Bin = ProgramSetUp.Bin;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mainwindow_" + Guid.NewGuid().ToString("N"));
        public string FileAnswer;
        public DialogResult MsgAnswer = DialogResult.Cancel;
        public string Project;
        /// <summary>Given each modal form first (on the UI thread); true when it handled the form.</summary>
        public Func<Form, bool> ModalAnswer;
        public List<string> LoadDialogs;
        public string LoadTitle;
        public string[] LoadNodes;
        private readonly List<string> lstDialogs = new List<string>();
        // One UI thread for every main-window fixture: the program's message box (one static form) lives on it.
        private static Thread thread;
        private static Control ctlInvoker;
        private static MainWindowFixture fxCurrent;
        private System.Windows.Forms.Timer tmrAnswer;

        public static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        public static Type ObjectClass => typeof(frmSmartSelectMain).Assembly.GetType("SmartSelect.Classes.clsObjectClass");
        public static object Obj(string sField) => ObjectClass.GetField(sField, All).GetValue(null);
        public static frmSmartSelectMain Main => (frmSmartSelectMain)Obj("objfrmSmartSelectMain");
        public static T Field<T>(object o, string sField) => StartTests.Field<T>(o, sField);

        public static object Call(object o, string sMethod, params object[] args)
        {
            try { return o.GetType().GetMethod(sMethod, All).Invoke(o, args); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        public MainWindowFixture()
        {
            // The item notes decode their text with System.Web.
            ProgramSetUp.UseSystemWebOnce();
            Directory.CreateDirectory(Dir);
            ProgramSetUp.CopyLocalFiles(true);
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\RendaFen\\MRU", false);

            fxCurrent = this;
            if (thread == null)
            {
                var evReady = new ManualResetEvent(false);
                thread = new Thread(() =>
                {
                    Application.ThreadException += (s, e) => { lock (fxCurrent.lstDialogs) fxCurrent.lstDialogs.Add("UNHANDLED " + e.Exception); };
                    ctlInvoker = new Control();
                    ctlInvoker.CreateControl();
                    evReady.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Name = "MainWindowFixture UI";
                thread.IsBackground = true;
                thread.Start();
                evReady.WaitOne();
            }
            // Not Invoke: a UI thread that an earlier fixture left stuck must fail this one, not hang the run.
            IAsyncResult arTimer = ctlInvoker.BeginInvoke((MethodInvoker)(() =>
            {
                tmrAnswer = new System.Windows.Forms.Timer { Interval = 100 };
                tmrAnswer.Tick += (s, e) => Answer();
                tmrAnswer.Start();
            }));
            if (!arTimer.AsyncWaitHandle.WaitOne(60000))
                throw new TimeoutException("The UI thread is stuck; open forms: " + OpenForms() + "\n" + UiRunner.StackOf("MainWindowFixture UI"));

            // Named apart from other test runs': opening a project compacts it into <Documents>/<name>Compact.csp, which runs on one machine share.
            Project = Path.Combine(Dir, "Q100_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csp");
            LoadDialogs = Run(() =>
            {
                ProgramSetUp.PointGlobalsAtBin();
                G.bIsOpenExtProject = false;
                ObjectClass.GetMethod("clsCommon_Instance").Invoke(null, null);
                ObjectClass.GetMethod("clsUserPreferences_Instance").Invoke(null, null);
                object objPrefs = Obj("objclsUserPreferences");
                Call(objPrefs, "UpdateAppCtrlTable");

                Call(objPrefs, "UpdateUserDefaults", "UP_UserCountry", "3", 1);
                G.sCultureSymbol = ((clsCommon)Obj("objCommon")).GetResourceSymbol((string)Call(objPrefs, "GetLanguageInProfile"));
                G.myCultureInfo = new CultureInfo(G.sCultureSymbol);
                G.myCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
                G.myCultureInfo.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
                G.G_strEnglish = "English";
                G.G_strMetric = "Metric";
                G.bIsWelcomeScreenVisited = true;
                // A fixture that closed its main window before leaves the program's cached forms disposed.
                foreach (FieldInfo fi in ObjectClass.GetFields(All))
                    if (fi.GetValue(null) is Form cached && cached.IsDisposed)
                        fi.SetValue(null, null);
                ObjectClass.GetField("objfrmSmartSelectMain", All).SetValue(null, null);
                ObjectClass.GetField("objfrmMain", All).SetValue(null, null);
                // As at a program start no project connection is open (an open one keeps its file).
                G.objOleDbConnProject?.Close();
                G.objOleDbConnProject = null;
                // A main window closed by an earlier fixture leaves the program's cached pages disposed.
                foreach (FieldInfo fi in ObjectClass.GetFields(All))
                    if (fi.GetValue(null) is Form frm && frm.IsDisposed)
                        fi.SetValue(null, null);
                ObjectClass.GetMethod("frmSmartSelectMain_Instance").Invoke(null, null);

                Main.Show();
                LoadTitle = Main.Text;
                TreeView trv = Field<TreeView>(Main, "trvProject");
                LoadNodes = trv.Nodes.Count == 0 ? new string[0] : trv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            }, Project, DialogResult.Cancel, 180000);
        }

        /// <summary>Runs code on the UI thread; returns the texts of the dialogs it met.</summary>
        public List<string> Run(Action action, string sFile = null, DialogResult msgAnswer = DialogResult.Cancel, int iTimeoutMs = 60000)
        {
            lock (lstDialogs)
            {
                lstDialogs.Clear();
                FileAnswer = sFile;
                MsgAnswer = msgAnswer;
            }
            Exception exError = null;
            var evDone = new ManualResetEvent(false);
            ctlInvoker.BeginInvoke((MethodInvoker)(() =>
            {
                try { action(); Application.DoEvents(); }
                catch (Exception ex) { exError = ex; }
                finally { evDone.Set(); }
            }));
            if (!evDone.WaitOne(iTimeoutMs))
                throw new TimeoutException("UI code did not finish; dialogs seen: " + string.Join(" / ", lstDialogs) + "; open forms: " + OpenForms() + "\n" + UiRunner.StackOf("MainWindowFixture UI"));
            if (exError != null)
                throw new Exception("UI code failed", exError);
            lock (lstDialogs)
                return new List<string>(lstDialogs);
        }

        private static string OpenForms()
        {
            try { return string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? " (modal)" : ""))); }
            catch (Exception ex) { return ex.Message; }
        }

        /// <summary>Rows of the open project.</summary>
        public DataTable Rows(string sSql) => ((clsCommon)Obj("objCommon")).FillDataTable(sSql, G.sProjectConnString);

        private void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || (ModalAnswer != null && ModalAnswer(f)))
                    continue;
                if (f is frmMain)
                {
                    // The start page: a new project.
                    if (f.Tag == null && Field<LinkLabel>(f, "lnkNewProject").Enabled)
                    {
                        f.Tag = "clicked";
                        ctlInvoker.BeginInvoke((MethodInvoker)(() => UserSteps.ClickLink(f, Field<LinkLabel>(f, "lnkNewProject"))));
                    }
                    continue;
                }
                FieldInfo fiOwner = f.GetType().GetField("owner", All);
                if (fiOwner != null && fiOwner.GetValue(f) is FileDialog dlg && FileAnswer != null)
                {
                    // Mono's file dialog: type the file name and press Save/Open.
                    Field<ComboBox>(dlg, "fileNameComboBox").Text = FileAnswer;
                    Button btnOpenSave = Field<Button>(dlg, "openSaveButton");
                    FileAnswer = null;
                    ctlInvoker.BeginInvoke((MethodInvoker)(() => btnOpenSave.PerformClick()));
                    continue;
                }
                string sText = f.Text + "|" + TextOf(f) + (f.GetType().Assembly == typeof(Form).Assembly ? string.Join(" ", f.GetType().GetFields(All).Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(f))) : "");
                lock (lstDialogs)
                    lstDialogs.Add(sText);
                if (UiRunner.PressBoxButton(f, MsgAnswer))
                    continue;
                f.DialogResult = DialogResult.Cancel;
                f.Close();
            }
        }

        private static string TextOf(Control c)
        {
            string s = "";
            foreach (Control child in c.Controls)
                s += (child is Label || child is TextBoxBase ? child.Text + " " : "") + TextOf(child);
            return s;
        }

        public void Dispose()
        {
            try
            {
                Run(() => { Main.Dispose(); tmrAnswer.Stop(); });
            }
            catch (Exception)
            {
            }
        }
    }

    [Collection("Start and main window")]
    public class MainWindowTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public MainWindowTests(MainWindowFixture fx) { this.fx = fx; }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        private static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(Main, sName);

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

        /// <summary>M1: the start page's "Create New Project file" makes the chosen *.csp a copy of Template.mdb, records it in the recent list and shows it with a first control-valve item.</summary>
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

        /// <summary>M14: the ribbon's "Add control valve" (the unsaved item before let go) adds and selects a tree node for the new item and shows its sizing form (no endless MDI resize).</summary>
        [Fact]
        public void AddControlValveAddsLineIndexRowAndTreeNode()
        {
            int iNodes = 0;
            List<string> lstDialogs = fx.Run(() =>
            {
                iNodes = Tree.Nodes[0].Nodes.Count;
                UserSteps.Press("mnuAddNewCV");
            }, null, DialogResult.No);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(iNodes + 1, Tree.Nodes[0].Nodes.Count);
            Assert.Same(Tree.Nodes[0].Nodes[iNodes], Tree.SelectedNode);
            var frmSizing = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
            Assert.True(frmSizing.Visible && frmSizing.MdiParent == Main, "sizing form shown in the main window");
        }

        /// <summary>M5: project information, changed and saved, is read back from PROJECTINFO; the page shows no error box.</summary>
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
            }, null, DialogResult.No);
            Assert.Equal("Boiler feed", fx.Rows("SELECT Name FROM PROJECTINFO").Rows[0][0]);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
        }

        /// <summary>M57: the help folder ships under sDBPath, so a key typed in the main window is left alone and F1 goes to help, with no "help is not available" box.</summary>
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

        /// <summary>Answers the modal form of type T once, clicking its buttons outside the answering tick.</summary>
        private Func<Form, bool> Once<T>(params string[] arrButtons) where T : Form
        {
            return f =>
            {
                if (!(f is T) || f.Tag != null)
                    return f is T;
                f.Tag = "answered";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (string sButton in arrButtons)
                        ConfigurationFixture.Click(f, sButton);
                    f.Close();
                }));
                return true;
            };
        }

        /// <summary>M10's checks: Import with no file chosen asks for one, and an XML file without the project's line items is refused as not valid; nothing comes in.</summary>
        [Fact]
        public void ImportRefusesNoFileAndAnXmlWithoutTheProject()
        {
            string sXml = Path.Combine(fx.Dir, "NoProject.xml");
            File.WriteAllText(sXml, "<?xml version=\"1.0\"?><NewDataSet><Inquiry><ProjectName>Boiler feed</ProjectName></Inquiry></NewDataSet>");
            int iBefore = fx.Rows("SELECT * FROM LINEINDEX").Rows.Count;
            fx.ModalAnswer = Once<frmImport>("btnImport", "btnImportFile");
            List<string> lstDialogs;
            try { lstDialogs = fx.Run(() => UserSteps.Press("mnuImportProj"), sXml, DialogResult.No).Where(d => !d.Contains("save the new line item")).ToList(); }
            finally { fx.ModalAnswer = null; }
            Assert.Equal(2, lstDialogs.Count);
            Assert.Contains("Please select a file to import", lstDialogs[0]);
            Assert.Contains("Please select a valid XML file", lstDialogs[1]);
            Assert.Equal(iBefore, fx.Rows("SELECT * FROM LINEINDEX").Rows.Count);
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

            /// <summary>
            /// The ribbon's tabs show their own toolbars: an item chosen in the tree and the sizing toolbar hovered (both show the Sizing
            /// page), then the Settings tab's Preferences and the Help tab's Help contents and About pressed.
            /// </summary>
            [Fact]
            public void SettingsAndHelpTabsShowTheirOwnToolbars()
            {
                bool bPreferences = false;
                List<string> lstDialogs = fx.Run(() =>
                {
                    Tree.SelectedNode = Tree.Nodes[0].Nodes[0];
                    MainWindowFixture.Call(MainWindowFixture.Field<Control>(Main, "tabConfiguration"), "OnMouseEnter", EventArgs.Empty);
                    ClickTabAndCommand("tabSettings", "cmdUserPrefrencedlnk");
                    bPreferences = MainWindowFixture.Field<frmUserPreferences>(Main, "objfrmUserPreferences")?.Visible == true;
                    ClickTabAndCommand("tabHelp", "cmdHelpContentslnk");
                    ClickTabAndCommand("tabHelp", "cmdAboutSmartSelectlnk");
                }, null, DialogResult.No);
                Assert.True(bPreferences, "preferences page");
                Assert.Contains(lstDialogs, d => d.StartsWith("About"));
                Assert.DoesNotContain(lstDialogs, d => d.Contains("Help"));
            }
        }
    }
}
