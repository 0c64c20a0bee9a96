using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvoLin;
using Microsoft.Win32;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The start and the main window share the program's statics, the registry and the default
    /// folder, so their tests run alone, after the parallel ones.
    /// </summary>
    [CollectionDefinition("Start and main window", DisableParallelization = true)]
    public class StartAndMainWindowCollection
    {
    }

    [Collection("Start and main window")]
    public class StartTests
    {
        private const string sDefaultFolder = "/QUAMEVANDefault";

        /// <summary>
        /// Program.Main on a clean machine: the splash copies the local files, takes the offline
        /// branch and ends at frmRegistration, whose Register is refused offline without saving a
        /// key or licence; Exit ends the program.
        /// </summary>
        [Fact]
        public void CleanStartCopiesLocalFilesAndStopsAtRegistrationWhichRefusesOffline()
        {
            // The program looks beside its exe, which in the test is the test host's.
            string sExeDir = Application.StartupPath;
            string sBin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            string[] arrBeside = { "App.ctrl", "CIRCORPRBK.lib", "License.lic" };
            bool bOwnDatabase = !Directory.Exists(Path.Combine(sExeDir, "Database"));
            clsGlobalVariables objSaved = clsGlobalVariables.objclsGlobalVariables;
            try
            {
                if (bOwnDatabase)
                {
                    Directory.CreateDirectory(Path.Combine(sExeDir, "Database"));
                    foreach (string sFile in Directory.GetFiles(Path.Combine(sBin, "Database")))
                        File.Copy(sFile, Path.Combine(sExeDir, "Database", Path.GetFileName(sFile)));
                }
                foreach (string sFile in arrBeside)
                    File.Delete(Path.Combine(sExeDir, sFile));
                if (Directory.Exists(sDefaultFolder))
                    foreach (string sFile in Directory.GetFiles(sDefaultFolder, "*", SearchOption.AllDirectories))
                        File.Delete(sFile);
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\RendaFen", false);
                clsGlobalVariables.objclsGlobalVariables = null;

                bool bRegistrationShown = false;
                List<string> lstDialogs = UiRunner.Run(() =>
                {
                    var tmrDriver = new Timer { Interval = 300 };
                    tmrDriver.Tick += (s, e) =>
                    {
                        frmRegistration objReg = Application.OpenForms.OfType<frmRegistration>().FirstOrDefault(f => f.Visible);
                        if (objReg == null)
                            return;
                        tmrDriver.Stop();
                        bRegistrationShown = true;
                        foreach (var kv in new Dictionary<string, string> { { "txtFirstname", "Anna" }, { "txtLastname", "Berg" }, { "txtCompany", "Plant Ltd" },
                            { "txtPhoneNo", "5550100" }, { "txtEmail", "anna@plant.example" }, { "txtReEmail", "anna@plant.example" } })
                            Field<Control>(objReg, kv.Key).Text = kv.Value;
                        Field<ComboBox>(objReg, "cboBrand").SelectedIndex = 0;
                        Field<ComboBox>(objReg, "cboUserType").SelectedIndex = 0;
                        ConfigurationFixture.Click(objReg, "btnRegister");
                        ConfigurationFixture.Click(objReg, "btnCancel");
                    };
                    tmrDriver.Start();
                    typeof(frmSplashScreen).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                });

                Assert.True(File.Exists(Path.Combine(sExeDir, "App.ctrl")), "App.ctrl copied beside the exe");
                Assert.True(File.Exists(Path.Combine(sExeDir, "CIRCORPRBK.lib")), "CIRCORPRBK.lib copied beside the exe");
                Assert.True(File.Exists(Path.Combine(sDefaultFolder, "Defaults.lib")), "Defaults.lib copied to the default folder");
                Assert.True(bRegistrationShown, "frmRegistration shown; dialogs: " + string.Join(" / ", lstDialogs));
                Assert.Contains(lstDialogs, d => d.Contains("application server"));
                Assert.Contains(lstDialogs, d => d.Contains("network connection"));
                Assert.Null(Registry.CurrentUser.OpenSubKey("SOFTWARE\\RendaFen\\KEY"));
                Assert.False(File.Exists(Path.Combine(sExeDir, "License.lic")), "no licence written");
                Assert.NotNull(Registry.CurrentUser.OpenSubKey("SOFTWARE\\RendaFen\\AppRunCount"));
            }
            finally
            {
                clsGlobalVariables.objclsGlobalVariables = objSaved;
                if (bOwnDatabase)
                {
                    foreach (string sFile in arrBeside)
                        File.Delete(Path.Combine(sExeDir, sFile));
                    Directory.Delete(Path.Combine(sExeDir, "Database"), true);
                }
            }
        }

        internal static T Field<T>(object o, string sField)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(sField, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null)
                    return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, sField);
        }
    }
}
