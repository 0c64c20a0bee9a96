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
    /// (files beside the exe, which for the test is the test bin folder; culture; a fresh library, so a first start), then
    /// the first start's preferences saved with the user's details, which show the main window (S7), whose start page gets
    /// "Create New Project file" with the save dialog answered. All of it runs on one UI thread that lives as long as the fixture, whose modal forms a
    /// <see cref="Modal"/> answers.
    /// </summary>
    public sealed class MainWindowFixture : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public static readonly string Bin = ProgramSetUp.Bin;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mainwindow_" + Guid.NewGuid().ToString("N"));
        public string Project;
        /// <summary>Given each modal form first (on the UI thread); true when it handled the form.</summary>
        public Func<Form, bool> ModalAnswer;
        public List<string> LoadDialogs;
        public string LoadTitle;
        public string[] LoadNodes;
        private Modal mdlRun;
        // One UI thread for every main-window fixture: the program's message box (one static form) lives on it.
        private static Thread thread;
        private static Control ctlInvoker;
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

            if (thread == null)
            {
                var evReady = new ManualResetEvent(false);
                thread = new Thread(() =>
                {
                    Modal.CatchUnhandled();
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
                tmrAnswer.Tick += (s, e) => mdlRun?.Answer();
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
                G.sCultureSymbol = ((clsCommon)Obj("objCommon")).GetResourceSymbol((string)Call(objPrefs, "GetLanguageInProfile"));
                G.myCultureInfo = new CultureInfo(G.sCultureSymbol);
                G.myCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
                G.myCultureInfo.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
                G.G_strEnglish = "English";
                G.G_strMetric = "Metric";
                G.bIsWelcomeScreenVisited = true;
                // A fresh library: the first start, whose preferences come before the main window (unless one lies behind).
                G.bIsAppLoadedFirstTime = !ProgramSetUp.AfterFirstStart;
                // As at a program start no form is made yet: an earlier fixture's are let go, also those its main window did not
                // own and so left undisposed (the start page's project information, made for a new project but never shown).
                foreach (FieldInfo fi in ObjectClass.GetFields(All))
                    if (fi.GetValue(null) is Form)
                        fi.SetValue(null, null);
                // As at a program start no project connection is open (an open one keeps its file).
                G.objOleDbConnProject?.Close();
                G.objOleDbConnProject = null;
                ObjectClass.GetMethod("frmSmartSelectMain_Instance").Invoke(null, null);
                // The first start's preferences, saved with the user's details, show the main window; a later start shows it at once.
                if (ProgramSetUp.AfterFirstStart)
                    Main.Show();
                else
                    new frmUserPreferences().ShowDialog();
                LoadTitle = Main.Text;
                TreeView trv = Field<TreeView>(Main, "trvProject");
                LoadNodes = trv.Nodes.Count == 0 ? new string[0] : trv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            }, 180000, Project);
        }

        /// <summary>
        /// Runs code on the UI thread, a file dialog answered with sFile, the boxes given (text, answer) by their buttons,
        /// forms by <see cref="ModalAnswer"/>; returns the texts of the boxes it met, and fails on any other box or form.
        /// </summary>
        public List<string> Run(Action action, string sFile = null, params (string, DialogResult)[] arrBoxes) => Run(action, 60000, sFile, arrBoxes);

        /// <summary>Runs code with the forms it shows answered by form (a <see cref="Modal"/> form handler).</summary>
        public List<string> Run(Func<Form, bool> form, Action action, params (string, DialogResult)[] arrBoxes)
        {
            ModalAnswer = form;
            try { return Run(action, null, arrBoxes); }
            finally { ModalAnswer = null; }
        }

        public List<string> Run(Action action, int iTimeoutMs, string sFile, params (string, DialogResult)[] arrBoxes)
        {
            var modal = mdlRun = Modal.Current = new Modal(sFile, f => ModalAnswer?.Invoke(f) == true || StartPage(f) || FirstStartPreferences(f), arrBoxes);
            Exception exError = null;
            var evDone = new ManualResetEvent(false);
            ctlInvoker.BeginInvoke((MethodInvoker)(() =>
            {
                try { action(); Application.DoEvents(); }
                catch (Exception ex) { exError = ex; }
                finally { evDone.Set(); }
            }));
            if (!evDone.WaitOne(iTimeoutMs))
                throw new TimeoutException("UI code did not finish; boxes seen: " + string.Join(" / ", modal.Seen) + "; open forms: " + OpenForms() + "\n" + UiRunner.StackOf("MainWindowFixture UI"));
            Modal.Current = mdlRun = null;
            return modal.Result(exError);
        }

        private static string OpenForms()
        {
            try { return string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? " (modal)" : ""))); }
            catch (Exception ex) { return ex.Message; }
        }

        /// <summary>Rows of the open project.</summary>
        public DataTable Rows(string sSql) => ((clsCommon)Obj("objCommon")).FillDataTable(sSql, G.sProjectConnString);

        /// <summary>The first start's preferences: the user's details typed, then Save.</summary>
        public static bool FirstStartPreferences(Form f)
        {
            if (!(f is frmUserPreferences) || f.Tag != null)
                return f is frmUserPreferences;
            f.Tag = "saved";
            return Modal.Later(f, () =>
            {
                foreach (var kv in new Dictionary<string, string> { { "txtUserName", "Anna Berg" }, { "txtUserLocation", "Plant Ltd" }, { "txtUserPhone", "5550100" }, { "txtUserEmail", "anna@plant.example" } })
                    UserSteps.Type(f, kv.Key, kv.Value);
                ConfigurationFixture.Click(f, "btnSave");
            });
        }

        /// <summary>The start page: "Create New Project file", clicked once the page has enabled it.</summary>
        private static bool StartPage(Form f)
        {
            if (!(f is frmMain))
                return false;
            if (f.Tag == null && Field<LinkLabel>(f, "lnkNewProject").Enabled)
            {
                f.Tag = "clicked";
                f.BeginInvoke((MethodInvoker)(() => UserSteps.ClickLink(f, Field<LinkLabel>(f, "lnkNewProject"))));
            }
            return true;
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
