using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// What the start sets up behind the registration gate (local files, the splash screen's
    /// seeding and globals, no privileges), then the main window opened as the program opens it
    /// (the user's details saved on its preferences page):
    /// its start page makes a new project (frmMain's "new project" copies Template.mdb to the file
    /// named in the save dialog) and adds the first line item; a non-configured item is then added
    /// from the ribbon, tagged and saved, so the project holds a saved line item.
    /// </summary>
    public class OutputFixture : IDisposable
    {
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public const string ItemTag = "TAG-OUT-7";
        public static string Bin => ProgramSetUp.Bin;
        public static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        public static readonly Type ObjectClass = typeof(frmSmartSelectMain).Assembly.GetType("SmartSelect.Classes.clsObjectClass");
        public static frmSmartSelectMain Main => (frmSmartSelectMain)Obj("objfrmSmartSelectMain");
        public static clsCommon Common => (clsCommon)Obj("objCommon");
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "outtests_" + Guid.NewGuid().ToString("N"));
        public List<string> StartDialogs;

        public static object Obj(string sField, string sInstanceMethod = null) => ConfigurationFixture.Obj(sField, sInstanceMethod);
        public static object Call(object o, string sMethod, params object[] args) => ConfigurationFixture.Call(o, sMethod, args);
        public static T Field<T>(object o, string sField) => ConfigurationFixture.Field<T>(o, sField);

        public DataTable Rows(string sSql, string sConn = null)
        {
            return Common.FillDataTable(sSql, sConn ?? G.sProjectConnString);
        }

        public static string TextOf(Control c) => UiRunner.TextOf(c);

        /// <summary>
        /// Like UiRunner.Run, for jobs that need their modal dialogs answered: a file dialog gets
        /// sFile typed in and accepted; a dialog onModal takes (true) is left to it, one it
        /// waits on (null) is left for now; every other one is answered (a box by its Cancel or No button, else its only one; a form closed with Cancel) and its text returned.
        /// </summary>
        public static List<string> Drive(Action action, string sFile = null, Func<Form, bool?> onModal = null, int timeoutMs = 60000)
        {
            var dialogs = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var handled = s_handled = new HashSet<Form>();
                var filled = new HashSet<Form>();   // a file dialog still up after its file was given refused it
                var driver = new System.Windows.Forms.Timer { Interval = 100 };
                driver.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                        if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && sFile != null && filled.Add(f))
                        {
                            Field<ComboBox>(Field<object>(f, "owner"), "fileNameComboBox").Text = sFile;
                            ((Button)f.AcceptButton).PerformClick();
                        }
                        else
                        {
                            bool? bTaken = onModal == null ? false : onModal(f);
                            if (bTaken == true)
                                handled.Add(f);
                            else if (bTaken == false)
                            {
                                dialogs.Add(f.Text + "|" + TextOf(f));
                                if (UiRunner.PressBoxButton(f, DialogResult.Cancel)) continue;
                                f.DialogResult = DialogResult.Cancel;
                                f.Close();
                            }
                        }
                    }
                    handled.RemoveWhere(f => f.IsDisposed || !f.Visible);
                };
                driver.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { driver.Stop(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Name = "OutputFixture UI";
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(timeoutMs))
                throw new TimeoutException("UI code did not finish; dialogs seen: " + string.Join(" / ", dialogs) + "\n" + UiRunner.StackOf("OutputFixture UI"));
            if (error != null)
                throw new Exception("UI code failed", error);
            return dialogs;
        }

        [ThreadStatic] private static HashSet<Form> s_handled;

        /// <summary>
        /// Runs handlers of a modal form from the message loop, once the form is up; afterwards
        /// the form counts as new again (the message box is one form shown over and over).
        /// </summary>
        public static bool Later(Form f, Action act)
        {
            f.BeginInvoke((Action)(() => { try { act(); } finally { s_handled?.Remove(f); } }));
            return true;
        }

        public OutputFixture()
        {
            // Under Mono the settings come from the entry program (the test host), not from the
            // domain's configuration file (App.config here, the program's settings), and the
            // first System.Web call (HttpUtility, used by the project-info page) swaps the config
            // system: make that swap now, then give its settings the program's values.
            Type.GetType("System.Web.HttpUtility, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetMethod("HtmlDecode", new[] { typeof(string) }).Invoke(null, new object[] { "" });
            var objSettings = System.Configuration.ConfigurationManager.AppSettings;
            typeof(System.Collections.Specialized.NameObjectCollectionBase).GetProperty("IsReadOnly", All).SetValue(objSettings, false);
            foreach (System.Configuration.KeyValueConfigurationElement kv in System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings)
                objSettings[kv.Key] = kv.Value;

            ProgramSetUp.CopyLocalFiles(false);
            Directory.CreateDirectory(Dir);
            ProgramSetUp.PointGlobalsAtBin();
            clsAttributeInfo.dbPath = Bin;
            G.bIsOpenExtProject = false;
            G.bIsAppLoadedFirstTime = false;
            G.bIsWelcomeScreenVisited = true;

            StartDialogs = Drive(() =>
            {
                // The splash screen's seeding of the local databases and its globals.
                Obj("objCommon", "clsCommon_Instance");
                object objPrefs = Obj("objclsUserPreferences", "clsUserPreferences_Instance");
                G.G_sBuildVersion = Common.GetBuildVersion();
                Call(objPrefs, "UpdateAppCtrlTable");
                foreach (string sAttribute in new[] { "Up_UserName", "Up_UserPhone", "UP_UserEmail" })
                    Call(objPrefs, "UpdateAppCtrlUserPref", sAttribute);
                if (Common.GetQueryValue("Select AttributeValue from Userpreferences where ID = 70", G.sLibraryConnString).ToString() == string.Empty)
                    Call(objPrefs, "UpdateSprayWaterCont", "10", "70");
                G.sCultureSymbol = Common.GetResourceSymbol((string)Call(objPrefs, "GetLanguageInProfile"));
                G.myCultureInfo = new System.Globalization.CultureInfo(G.sCultureSymbol);
                G.G_strEnglish = "English";
                G.G_strMetric = "Metric";

                Exception loadError = null;
                Application.ThreadException += (s, e) => loadError = loadError ?? e.Exception;
                Obj("objfrmSmartSelectMain", "frmSmartSelectMain_Instance");
                Main.Show();
                Application.DoEvents();
                if (loadError != null)
                    throw loadError;
                // The user's details (a fresh library has none) saved on the preferences page from the ribbon.
                UserSteps.SaveUserDetails();

                // The saved line item: a non-configured item added from the ribbon (the first,
                // unsized item is not kept), tagged on its item page and saved.
                UserSteps.Press("mnuAddNonConfigurator");
                object objItemInfo = Obj("objfrmItemInfo");
                UserSteps.TypeInCell(Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(objItemInfo, "grdDSHTagsDtl"), 0, "Description", ItemTag);
                UserSteps.Press("mnuSaveItems");
                Application.DoEvents();
            }, Path.Combine(Dir, "P1.csp"), f =>
            {
                // The start page takes its click once its Shown set-up has enabled the tab.
                if (f is frmMain)
                    return Field<Control>(f, "docTabOpenNew").Enabled ? Later(f, () => UserSteps.ClickLink(f, Field<LinkLabel>(f, "lnkNewProject"))) : (bool?)null;
                // "Save the new line item?" about the unsized first item: No.
                if (f is frmMsgBox && TextOf(f).Contains("new line item"))
                    return Later(f, () => UiRunner.PressBoxButton(f, DialogResult.No));
                return false;
            });
        }

        public void Dispose()
        {
            UiRunner.Run(() => Main.Dispose());
            // Another fixture of this kind starts the program afresh: no instance left in clsObjectClass.
            foreach (FieldInfo fi in ObjectClass.GetFields(All))
                if (!fi.IsLiteral && !fi.IsInitOnly && !fi.FieldType.IsValueType)
                    fi.SetValue(null, null);
        }

        [CollectionDefinition("Output")]
        public class Collection : ICollectionFixture<OutputFixture> { }
    }
}
