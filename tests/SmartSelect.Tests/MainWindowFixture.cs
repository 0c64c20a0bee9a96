using System;
using System.Collections.Generic;
using System.Data;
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
        public static T Field<T>(object o, string sField) => ConfigurationFixture.Field<T>(o, sField);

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
                string sText = f.Text + "|" + UiRunner.TextOf(f) + (f.GetType().Assembly == typeof(Form).Assembly ? string.Join(" ", f.GetType().GetFields(All).Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(f))) : "");
                lock (lstDialogs)
                    lstDialogs.Add(sText);
                if (UiRunner.PressBoxButton(f, MsgAnswer))
                    continue;
                f.DialogResult = DialogResult.Cancel;
                f.Close();
            }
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

        /// <summary>
        /// The start and the main window share the program's statics, the registry and the default
        /// folder, so their tests run alone, after the parallel ones.
        /// </summary>
        [CollectionDefinition("Start and main window", DisableParallelization = true)]
        public class Collection
        {
        }
    }
}
