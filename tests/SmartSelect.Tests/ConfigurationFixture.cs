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
        public static string Bin => ProgramSetUp.Bin;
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

        /// <summary>
        /// Clicks a control as a user does: refused unless it is enabled and shown on its page (a page of a
        /// tab control counts as shown: the user picks its tab); then raises its Click event (PerformClick
        /// skips a button on a hidden page).
        /// </summary>
        public static void Click(object oForm, string sControl)
        {
            Control c = Field<Control>(oForm, sControl);
            Assert.True(c.Enabled, sControl + " of " + oForm.GetType().Name + " is disabled");
            for (Control p = c; p != null && !(p is TabPage); p = p.Parent)
                Assert.True(Field<bool>(p, "is_visible"), sControl + " of " + oForm.GetType().Name + " is hidden (" + p.Name + ")");
            Call(c, "OnClick", EventArgs.Empty);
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

        /// <summary>A fresh program start: no instance in clsObjectClass yet (another fixture may have left some).</summary>
        private static void ClearInstances()
        {
            foreach (var fi in ObjectClass.GetFields(All))
                if (!fi.IsLiteral && !fi.IsInitOnly && !fi.FieldType.IsValueType)
                    fi.SetValue(null, null);
        }

        public ConfigurationFixture()
        {
            ProgramSetUp.UseSystemWebOnce();
            ClearInstances();
            // The main window's clicked tree node is static too: a node of an earlier window would
            // pass for the new item's node, and selecting that would not load the item.
            frmSmartSelectMain.ClickedNode = null;
            clsGlobalVariables.objclsGlobalVariables = null;
            ProgramSetUp.CopyLocalFiles(false);
            ProgramSetUp.PointGlobalsAtBin();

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
                // Xvfb has no window manager to maximize the main window: give it the screen, so
                // that the pages (minimum size about 880x670) fit in its MDI area.
                Main.WindowState = FormWindowState.Normal;
                Main.Bounds = Screen.PrimaryScreen.Bounds;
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
            UiRunner.Run(() => { Main.Dispose(); ClearInstances(); });
        }
    }
}
