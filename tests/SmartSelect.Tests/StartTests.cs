using System;
using System.Collections.Generic;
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
            ProgramSetUp.RemoveInstalledCopy();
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
                    var tmrDriver = new System.Windows.Forms.Timer { Interval = 300 };
                    tmrDriver.Tick += (s, e) =>
                    {
                        frmRegistration objReg = Application.OpenForms.OfType<frmRegistration>().FirstOrDefault(f => f.Visible);
                        if (objReg == null)
                            return;
                        tmrDriver.Stop();
                        bRegistrationShown = true;
                        foreach (var kv in new Dictionary<string, string> { { "txtFirstname", "Anna" }, { "txtLastname", "Berg" }, { "txtCompany", "Plant Ltd" },
                            { "txtPhoneNo", "5550100" }, { "txtEmail", "anna@plant.example" }, { "txtReEmail", "anna@plant.example" } })
                            UserSteps.Type(objReg, kv.Key, kv.Value);
                        foreach (ComboBox cbo in new[] { Field<ComboBox>(objReg, "cboBrand"), Field<ComboBox>(objReg, "cboUserType") })
                        {
                            UserSteps.Reachable(cbo);
                            cbo.SelectedIndex = 0;
                        }
                        ConfigurationFixture.Click(objReg, "btnRegister");
                        ConfigurationFixture.Click(objReg, "btnCancel");
                    };
                    tmrDriver.Start();
                    typeof(frmSplashScreen).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                }, new Modal(null, f => f is frmRegistration, ("application server", DialogResult.OK), ("network connection", DialogResult.OK)));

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

        internal static T Field<T>(object o, string sField) => ConfigurationFixture.Field<T>(o, sField);

        /// <summary>
        /// The splash past the registration check: its timer, enabled from the start, opens the first-run
        /// preferences or shows the main window. Its code pumps messages, standing in for Application.Run(splash),
        /// until the main window has been shown and disposed. <paramref name="answer"/> gets each modal form and
        /// tells whether it handled it; any other fails the test.
        /// </summary>
        private static void RunSplash(bool bFirstRun, Func<Form, bool> answer)
        {
            UiRunner.Run(() =>
            {
                ProgramSetUp.UseSystemWebOnce();
                ProgramSetUp.CopyLocalFiles(bFirstRun);
                ProgramSetUp.PointGlobalsAtBin();
                MainWindowFixture.G.bIsOpenExtProject = false;
                // The splash's Load tells a first run by the visit count it keeps in the registry.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\RendaFen\\WELCOME_SCREEN").SetValue("ApplicationVisitCount", bFirstRun ? "0" : "1");
                // What the splash's Shown sets up past the registration check: the user preferences and the culture.
                MainWindowFixture.ObjectClass.GetMethod("clsUserPreferences_Instance").Invoke(null, null);
                MainWindowFixture.G.sCultureSymbol = "en-US";
                MainWindowFixture.G.myCultureInfo = new System.Globalization.CultureInfo("en-US");
                foreach (System.Reflection.FieldInfo fi in MainWindowFixture.ObjectClass.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if (fi.GetValue(null) is Form)
                        fi.SetValue(null, null);
                // Its Load makes the main window; its timer, enabled from the start, shows it or the first-run preferences.
                var frmSplash = new frmSplashScreen();
                MainWindowFixture.Call(frmSplash, "OnLoad", EventArgs.Empty);
                for (int i = 0; i < 2500 && !MainWindowFixture.Main.IsDisposed; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }, new Modal(null, answer));
        }

        private static bool CloseStartPage(Form f)
        {
            if (!(f is frmMain))
                return false;
            // Clicked once the page has set itself up and enabled it.
            if (MainWindowFixture.Field<Control>(f, "btnC1Cancel").Enabled)
                ConfigurationFixture.Click(f, "btnC1Cancel");
            return true;
        }

        /// <summary>The start page's Close ends the program: its forms are gone, with no exception box.</summary>
        [Fact]
        public void StartPageCloseEndsTheProgram()
        {
            RunSplash(false, CloseStartPage);
            Assert.True(MainWindowFixture.Main.IsDisposed, "start page closed, and with it the program");
        }

        /// <summary>A first start (S7): the first-run preferences filled and saved, then the start page closed; tells whether Save was enabled.</summary>
        internal static bool FirstStart()
        {
            bool bSaveEnabled = false;
            RunSplash(true, f =>
            {
                if (f is frmWelcomeScreen)
                {
                    f.AcceptButton.PerformClick();
                    return true;
                }
                if (f is frmUserPreferences && f.Tag == null && !Application.OpenForms.OfType<frmWelcomeScreen>().Any())
                {
                    f.Tag = "saved";
                    foreach (var kv in new Dictionary<string, string> { { "txtUserName", "Anna Berg" }, { "txtUserLocation", "Plant Ltd" }, { "txtUserPhone", "5550100" }, { "txtUserEmail", "anna@plant.example" } })
                        UserSteps.Type(f, kv.Key, kv.Value);
                    bSaveEnabled = MainWindowFixture.Field<Button>(f, "btnSave").Enabled;
                    // Clicked outside the driver's tick, which goes on to answer the start page.
                    f.BeginInvoke((MethodInvoker)(() => ConfigurationFixture.Click(f, "btnSave")));
                    return true;
                }
                return f is frmUserPreferences || CloseStartPage(f);
            });
            return bSaveEnabled;
        }

        /// <summary>S7: the first-run preferences open with Save enabled; Save stores them and shows the main window (whose start page is then closed).</summary>
        [Fact]
        public void FirstRunPreferencesSaveLeadsToTheMainWindow()
        {
            Assert.True(FirstStart(), "Save enabled on the first run");
            Assert.True(MainWindowFixture.Main.IsDisposed, "main window shown, then closed with the start page");
            Assert.False(MainWindowFixture.G.bIsAppLoadedFirstTime);
        }
    }
}
