using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Project file, project information, start page, import and preferences jobs, on the main window of MainWindowTests' fixture.</summary>
    public partial class MainWindowTests
    {
        /// <summary>M5: project information, changed and saved, is read back from PROJECTINFO; the page shows no error box.</summary>
        [Fact]
        public void ProjectInformationIsSavedAndReadBack()
        {
            Assert.DoesNotContain(fx.LoadDialogs, d => d.Contains("LoadChildItemGrid") || d.Contains("FetchCellStyle"));
            var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
            List<string> lstDialogs = fx.Run(() =>
            {
                Command("mnuProjectInfo").PerformClick();
                frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
                frm.Refresh();
                MainWindowFixture.Field<TextBox>(frm, "txtProjectName").Text = "Boiler feed";
                Command("mnuProjectInfoSave").PerformClick();
            }, null, DialogResult.No);
            Assert.Equal("Boiler feed", fx.Rows("SELECT Name FROM PROJECTINFO").Rows[0][0]);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
        }
    }

    public partial class MainWindowTests
    {
        /// <summary>M57: the help folder ships under sDBPath, so a key typed in the main window is left alone and F1 goes to help, with no "help is not available" box.</summary>
        [Fact]
        public void OnlyF1GoesToHelp()
        {
            List<string> lstDialogs = fx.Run(() =>
            {
                MainWindowFixture.Call(Main, "frmSmartSelectMain_KeyDown", Main, new KeyEventArgs(Keys.A));
                MainWindowFixture.Call(Main, "frmSmartSelectMain_KeyDown", Main, new KeyEventArgs(Keys.F1));
            });
            Assert.Equal(new string[0], lstDialogs);
        }
    }

    public partial class MainWindowTests
    {
        /// <summary>M56: the preferences page, opened from the main window, saves a changed unit system into Defaults.lib (and back).</summary>
        [Fact]
        public void PreferencesSaveTheUnitSystem()
        {
            string sSql = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UOMType' AND ProfileId=" + G.G_AppliedProfileId;
            var lstSaved = new List<string>();
            List<string> lstDialogs = fx.Run(() =>
            {
                var frm = OpenPreferences();
                foreach (string sUnits in new[] { "Metric", "English" })
                {
                    MainWindowFixture.Field<C1.Win.C1List.C1Combo>(frm, "cboUnitType").Text = sUnits;
                    ConfigurationFixture.Click(frm, "btnSave");
                    lstSaved.Add(Convert.ToString(((clsCommon)MainWindowFixture.Obj("objCommon")).GetQueryValue(sSql, G.sLibraryConnString)));
                }
            }, null, DialogResult.No);
            Assert.Equal(new[] { "Metric", "English" }, lstSaved);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile")), string.Join("\n", lstDialogs));
        }
    }

    public partial class MainWindowTests
    {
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

        /// <summary>M9/M10: two saved control valves exported to XML, then imported into another new project, come in both, with no error box.</summary>
        [Fact]
        public void ExportedProjectImportsBothItemsIntoAnotherProject()
        {
            string sXml = Path.Combine(fx.Dir, "Both.xml");
            string sOther = Path.Combine(fx.Dir, "Other.csp");
            string sFirst = Path.Combine(fx.Dir, "First.csp");
            string Items() => string.Join(";", fx.Rows("SELECT L.Description FROM LINEINDEX L, SELECTION S WHERE S.LineIndexId = L.LineIndexId ORDER BY L.Description").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            var lstDialogs = new List<string>();
            try
            {
                lstDialogs.AddRange(fx.Run(() => Command("cmdNewProject").PerformClick(), sFirst, DialogResult.No));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Command("mnuSaveItems").PerformClick();
                    Command("mnuAddNewCV").PerformClick();
                    Command("mnuSaveItems").PerformClick();
                }, null, DialogResult.Yes));
                string sExported = Items();
                fx.ModalAnswer = f =>
                {
                    if (f is frmExport && f.Tag == null)
                        MainWindowFixture.Field<Control>(f, "txtFileName").Text = sXml;
                    return Once<frmExport>("btnExport")(f);
                };
                lstDialogs.AddRange(fx.Run(() => Command("mnuExportProject").PerformClick(), null, DialogResult.Yes));
                lstDialogs.AddRange(fx.Run(() => Command("cmdNewProject").PerformClick(), sOther, DialogResult.No));
                Assert.Equal(sOther, G.sProjectFilePath);
                Assert.Equal("", Items());
                fx.ModalAnswer = Once<frmImport>("btnImportFile", "btnImport");
                lstDialogs.AddRange(fx.Run(() => Command("mnuImportProj").PerformClick(), sXml, DialogResult.No));
                Assert.Equal(sExported, Items());
                Assert.True(sExported.Split(';').Length >= 2, sExported);
            }
            finally
            {
                fx.ModalAnswer = null;
                fx.Run(() => MainWindowFixture.Call(MainWindowFixture.Obj("objfrmMain"), "LinkClick", "1\\" + fx.Project), null, DialogResult.No);
            }
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("exported successfully") || d.Contains("imported successfully")), string.Join("\n", lstDialogs.Select(d => "[" + d + "]")));
        }
    }

    public partial class MainWindowTests
    {
        /// <summary>M10's checks: Import with no file chosen asks for one, and an XML file without the project's line items is refused as not valid; nothing comes in.</summary>
        [Fact]
        public void ImportRefusesNoFileAndAnXmlWithoutTheProject()
        {
            string sXml = Path.Combine(fx.Dir, "NoProject.xml");
            File.WriteAllText(sXml, "<?xml version=\"1.0\"?><NewDataSet><Inquiry><ProjectName>Boiler feed</ProjectName></Inquiry></NewDataSet>");
            int iBefore = fx.Rows("SELECT * FROM LINEINDEX").Rows.Count;
            fx.ModalAnswer = Once<frmImport>("btnImport", "btnImportFile");
            List<string> lstDialogs;
            try { lstDialogs = fx.Run(() => MainWindowFixture.Call(Main, "ShowImport"), sXml, DialogResult.OK); }
            finally { fx.ModalAnswer = null; }
            Assert.Equal(2, lstDialogs.Count);
            Assert.Contains("Please select a file to import", lstDialogs[0]);
            Assert.Contains("Please select a valid XML file", lstDialogs[1]);
            Assert.Equal(iBefore, fx.Rows("SELECT * FROM LINEINDEX").Rows.Count);
        }
    }

    [Collection("Start and main window")]
    public class StartPageTests
    {
        /// <summary>
        /// The splash past the registration check: its timer, enabled from the start, opens the first-run
        /// preferences or shows the main window. A thread of its own pumps messages, standing in for
        /// Application.Run(splash), until the main window has been shown and disposed. <paramref name="answer"/>
        /// gets each modal form and tells whether it handled it; other modal forms are closed and recorded.
        /// </summary>
        private static List<string> RunSplash(bool bFirstRun, Func<Form, bool> answer)
        {
            var lstDialogs = new List<string>();
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => lstDialogs.Add("UNHANDLED " + e.Exception);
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
                var tmrDriver = new System.Windows.Forms.Timer { Interval = 100 };
                tmrDriver.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (answer(f))
                            continue;
                        lstDialogs.Add(f.Text + "|" + (f is frmMsgBox ? MainWindowFixture.Field<Label>(f, "lblMessage").Text : f.GetType().Name));
                        f.Close();
                    }
                };
                tmrDriver.Start();
                try
                {
                    // Its Load makes the main window; its timer, enabled from the start, shows it or the first-run preferences.
                    var frmSplash = new frmSplashScreen();
                    MainWindowFixture.Call(frmSplash, "frmSplashScreen_Load", frmSplash, EventArgs.Empty);
                    for (int i = 0; i < 2500 && !MainWindowFixture.Main.IsDisposed; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                }
                catch (Exception ex)
                {
                    lstDialogs.Add("UNHANDLED " + ex);
                }
                tmrDriver.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(60000), "the program ended; dialogs: " + string.Join(" / ", lstDialogs));
            return lstDialogs;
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

        /// <summary>M4: the start page's Close ends the program: its forms are gone, with no exception box.</summary>
        [Fact]
        public void StartPageCloseEndsTheProgram()
        {
            List<string> lstDialogs = RunSplash(false, CloseStartPage);
            Assert.True(lstDialogs.Count == 0, string.Join("\n", lstDialogs));
            Assert.True(MainWindowFixture.Main.IsDisposed, "start page closed, and with it the program");
        }

        /// <summary>S7: the first-run preferences open with Save enabled; Save stores them and shows the main window (whose start page is then closed).</summary>
        [Fact]
        public void FirstRunPreferencesSaveLeadsToTheMainWindow()
        {
            bool bSaveEnabled = false;
            List<string> lstDialogs = RunSplash(true, f =>
            {
                if (f is frmWelcomeScreen)
                {
                    f.Close();
                    return true;
                }
                if (f is frmUserPreferences && f.Tag == null && !Application.OpenForms.OfType<frmWelcomeScreen>().Any())
                {
                    f.Tag = "saved";
                    foreach (var kv in new Dictionary<string, string> { { "txtUserName", "Anna Berg" }, { "txtUserLocation", "Plant Ltd" }, { "txtUserPhone", "5550100" }, { "txtUserEmail", "anna@plant.example" } })
                        MainWindowFixture.Field<TextBox>(f, kv.Key).Text = kv.Value;
                    bSaveEnabled = MainWindowFixture.Field<Button>(f, "btnSave").Enabled;
                    // Clicked outside the driver's tick, which goes on to answer the start page.
                    f.BeginInvoke((MethodInvoker)(() => ConfigurationFixture.Click(f, "btnSave")));
                    return true;
                }
                return f is frmUserPreferences || CloseStartPage(f);
            });
            Assert.True(lstDialogs.Count == 0, string.Join("\n", lstDialogs));
            Assert.True(bSaveEnabled, "Save enabled on the first run");
            Assert.True(MainWindowFixture.Main.IsDisposed, "main window shown, then closed with the start page");
            Assert.False(MainWindowFixture.G.bIsAppLoadedFirstTime);
        }
    }
}
