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
    /// What the start sets up behind the registration gate (local files and a fresh library, the splash screen's
    /// seeding and globals, no privileges), then the first start's preferences saved with the user's details,
    /// which show the main window:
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

            ProgramSetUp.CopyLocalFiles(true);
            Directory.CreateDirectory(Dir);
            ProgramSetUp.PointGlobalsAtBin();
            clsAttributeInfo.dbPath = Bin;
            G.bIsOpenExtProject = false;
            // A fresh library: the first start, whose preferences come before the main window.
            G.bIsAppLoadedFirstTime = true;
            G.bIsWelcomeScreenVisited = true;

            StartDialogs = UiRunner.Run(() =>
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

                Obj("objfrmSmartSelectMain", "frmSmartSelectMain_Instance");
                // The first start's preferences, saved with the user's details, show the main window.
                new frmUserPreferences().ShowDialog();
                Application.DoEvents();

                // The saved line item: a non-configured item added from the ribbon (the first,
                // unsized item is not kept), tagged on its item page and saved.
                UserSteps.Press("mnuAddNonConfigurator");
                object objItemInfo = Obj("objfrmItemInfo");
                UserSteps.TypeInCell(Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(objItemInfo, "grdDSHTagsDtl"), 0, "Description", ItemTag);
                UserSteps.Press("mnuSaveItems");
                Application.DoEvents();
            }, new Modal(Path.Combine(Dir, "P1.csp"),
                // The start page takes its click once its Shown set-up has enabled the tab.
                f => f is frmMain && (!Field<Control>(f, "docTabOpenNew").Enabled || Modal.Later(f, () => UserSteps.ClickLink(f, Field<LinkLabel>(f, "lnkNewProject"))))
                    || MainWindowFixture.FirstStartPreferences(f),
                // "Save the new line item?" about the unsized first item: No.
                UserSteps.LetGo));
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
