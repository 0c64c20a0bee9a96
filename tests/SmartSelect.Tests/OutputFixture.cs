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
    [CollectionDefinition("Output")]
    public class OutputCollection : ICollectionFixture<OutputFixture> { }

    /// <summary>
    /// What the start would set up behind the registration gate (local files, globals, no
    /// privileges), then the main window opened as the program opens it: its start page creates
    /// a new project (a copy of Template.mdb made by frmMain's "new project" link, the file name
    /// typed into the save dialog), which adds the first line item by the program's own code.
    /// </summary>
    public class OutputFixture : IDisposable
    {
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public static string Bin => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        public static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        public static readonly Type ObjectClass = typeof(frmSmartSelectMain).Assembly.GetType("SmartSelect.Classes.clsObjectClass");
        public static frmSmartSelectMain Main => (frmSmartSelectMain)Obj("objfrmSmartSelectMain");
        public static clsCommon Common => (clsCommon)Obj("objCommon");
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "outtests_" + Guid.NewGuid().ToString("N"));
        public string ProjectFile => Path.Combine(Dir, "P1.csp");
        public List<string> StartDialogs = new List<string>();

        /// <summary>An instance kept in clsObjectClass, created by its _Instance method when given and still null.</summary>
        public static object Obj(string sField, string sInstanceMethod = null)
        {
            if (sInstanceMethod != null && ObjectClass.GetField(sField, All).GetValue(null) == null)
                ObjectClass.GetMethod(sInstanceMethod, All).Invoke(null, null);
            return ObjectClass.GetField(sField, All).GetValue(null);
        }

        /// <summary>Calls a (private) method; exceptions surface unwrapped.</summary>
        public static object Call(object o, string sMethod, params object[] args)
        {
            try { return o.GetType().GetMethod(sMethod, All).Invoke(o, args); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        public static T Field<T>(object o, string sField)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(sField, All | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, sField);
        }

        public DataTable Rows(string sSql, string sConn = null)
        {
            return Common.FillDataTable(sSql, sConn ?? G.sProjectConnString);
        }

        public OutputFixture()
        {
            // The splash screen's file set-up (beside the exe = the test bin folder).
            foreach (string sFile in new[] { "App.ctrl", "CIRCORPRBK.lib" })
                if (!File.Exists(Path.Combine(Bin, sFile)))
                    File.Copy(Path.Combine(Bin, "Database", sFile), Path.Combine(Bin, sFile));
            Directory.CreateDirectory("/QUAMEVANDefault");
            if (!File.Exists("/QUAMEVANDefault/Defaults.lib"))
                File.Copy(Path.Combine(Bin, "Database", "Defaults.lib"), "/QUAMEVANDefault/Defaults.lib");
            Directory.CreateDirectory(Dir);

            clsGlobalVariables.GetclsGlobalVariablesInstance();
            string sJet = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            G.sDBPath = Bin;
            G.sInputConnString = sJet + Bin + "\\Database\\Input.lib;User Id=;Password=;";
            G.sAppCtrlConnString = sJet + Bin + "\\App.ctrl;User Id=;Password=;";
            G.sPricingConnString = sJet + Bin + "\\CIRCORPRBK.lib;User Id=;Password=;";
            G.sLibraryConnString = sJet + "C:\\QUAMEVANDefault\\Defaults.lib;User Id=;Password=;";
            G.bIsOpenExtProject = false;

            Exception error = null;
            var thread = new Thread(() =>
            {
                bool bNewClicked = false;
                var driver = new System.Windows.Forms.Timer { Interval = 100 };
                driver.Tick += (s, e) =>
                {
                    File.AppendAllText("/tmp/out/drv.log", DateTime.Now.ToString("HH:mm:ss.fff") + " " + string.Join(",", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name + (x.Modal ? "M" : "") + (x.Visible ? "V" : ""))) + "\n");
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible) continue;
                        if (f is frmMain)
                        {
                            if (bNewClicked) continue;
                            bNewClicked = true;
                            f.BeginInvoke((Action)(() => { try { Call(f, "lnkNewProject_LinkClicked", null, null); } catch (Exception ex) { File.AppendAllText("/tmp/out/drv.log", "EX " + ex + "\n"); } File.AppendAllText("/tmp/out/drv.log", "done " + f.DialogResult + " " + G.sProjectFilePath + "\n"); }));
                        }
                        else if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                        {
                            object dlg = Field<object>(f, "owner");
                            Field<ComboBox>(dlg, "fileNameComboBox").Text = ProjectFile;
                            ((Button)f.AcceptButton).PerformClick();
                        }
                        else
                        {
                            StartDialogs.Add(f.Text + "|" + TextOf(f)); File.AppendAllText("/tmp/out/drv.log", Environment.StackTrace + "\n");
                            f.DialogResult = DialogResult.Cancel;
                            f.Close();
                        }
                    }
                };
                driver.Start();
                Application.ThreadException += (s, e) => { if (error == null) error = e.Exception; };
                try
                {
                    Obj("objCommon", "clsCommon_Instance");
                    Obj("objclsUserPreferences", "clsUserPreferences_Instance");
                    G.G_sBuildVersion = Common.GetBuildVersion();
                    Obj("objfrmSmartSelectMain", "frmSmartSelectMain_Instance");
                    Main.Show();
                    Application.DoEvents();
                }
                catch (Exception ex) { error = ex; }
                finally { driver.Stop(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(60000))
                throw new TimeoutException("start did not finish");
            if (error != null)
                throw new Exception("start failed", error);
        }

        public static string TextOf(Control c)
        {
            string s = "";
            foreach (Control child in c.Controls)
                s += (child is Label || child is TextBoxBase ? child.Text + " " : "") + TextOf(child);
            return s;
        }

        public void Dispose()
        {
            UiRunner.Run(() => Main.Dispose());
        }
    }
}
