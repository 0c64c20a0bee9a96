using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Sets up what the splash screen and the main window's load would, behind the registration
    /// gate: local files beside the exe and in the default folder, a new project file copied from
    /// Template.mdb and opened by clsCommon.GetConnectionForProject, and the main window opened on
    /// it (as for a project passed on the command line), which adds the first line item through
    /// its own add-line-item code.
    /// </summary>
    public class ConfigurationFixture : IDisposable
    {
        public static string Bin => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        public string ProjectFile;
        public List<string> LoadDialogs;

        public static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        public static frmSmartSelectMain Main => (frmSmartSelectMain)Obj("objfrmSmartSelectMain");

        // clsObjectClass (the program's instance registry) and most form members are not public.
        private const System.Reflection.BindingFlags All = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic
            | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy;
        public static readonly Type ObjectClass = typeof(frmSmartSelectMain).Assembly.GetType("SmartSelect.Classes.clsObjectClass");

        /// <summary>An instance kept in clsObjectClass (field name), created by its _Instance method when given.</summary>
        public static object Obj(string sField, string sInstanceMethod = null)
        {
            if (sInstanceMethod != null && ObjectClass.GetField(sField, All).GetValue(null) == null)
                ObjectClass.GetMethod(sInstanceMethod, All).Invoke(null, null);
            return ObjectClass.GetField(sField, All).GetValue(null);
        }

        /// <summary>Calls a (private) method of an object; exceptions surface unwrapped.</summary>
        public static object Call(object o, string sMethod, params object[] args)
        {
            try { return o.GetType().GetMethod(sMethod, All).Invoke(o, args); }
            catch (System.Reflection.TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>A (private) field of an object, e.g. a designer control.</summary>
        public static T Field<T>(object o, string sField)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(sField, All);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, sField);
        }

        public ConfigurationFixture()
        {
            // The splash screen's file set-up.
            foreach (string sFile in new[] { "App.ctrl", "CIRCORPRBK.lib" })
                if (!File.Exists(Path.Combine(Bin, sFile)))
                    File.Copy(Path.Combine(Bin, "Database", sFile), Path.Combine(Bin, sFile));
            Directory.CreateDirectory("/QUAMEVANDefault");
            if (!File.Exists("/QUAMEVANDefault/Defaults.lib"))
                File.Copy(Path.Combine(Bin, "Database", "Defaults.lib"), "/QUAMEVANDefault/Defaults.lib");

            clsGlobalVariables.GetclsGlobalVariablesInstance();
            // The test host is not the exe: point the exe-relative paths at the test bin folder.
            string sJet = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            G.sDBPath = Bin;
            G.sInputConnString = sJet + Bin + "\\Database\\Input.lib;User Id=;Password=;";
            G.sAppCtrlConnString = sJet + Bin + "\\App.ctrl;User Id=;Password=;";
            G.sPricingConnString = sJet + Bin + "\\CIRCORPRBK.lib;User Id=;Password=;";
            G.sLibraryConnString = sJet + "/QUAMEVANDefault\\Defaults.lib;User Id=;Password=;";

            // New project: a copy of Template.mdb opened the way frmMain opens it.
            string sDir = Path.Combine(Path.GetTempPath(), "cfgtests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDir);
            ProjectFile = Path.Combine(sDir, "Q100.csp");
            File.Copy(Path.Combine(Bin, "Database", "Template.mdb"), ProjectFile);
            G.sProjectFilePath = ProjectFile;
            G.G_sProjectFileName = "Q100";
            G.sProjectDirectoryPath = sDir;
            G.bIsOpenExtProject = true;

            LoadDialogs = UiRunner.Run(() =>
            {
                var objCommon = (clsCommon)Obj("objCommon", "clsCommon_Instance");
                Call(Obj("objclsUserPreferences", "clsUserPreferences_Instance"), "UpdateAppCtrlTable");
                objCommon.GetConnectionForProject(ProjectFile);
                Obj("objfrmSmartSelectMain", "frmSmartSelectMain_Instance");
                Main.Show();
                Application.DoEvents();
                G.sDBPath = Bin;
            });
        }

        /// <summary>Rows of a project table.</summary>
        public DataTable Rows(string sSql)
        {
            return ((clsCommon)Obj("objCommon")).FillDataTable(sSql, G.sProjectConnString);
        }

        public void Dispose()
        {
            UiRunner.Run(() => { Main.Dispose(); });
        }
    }
}
