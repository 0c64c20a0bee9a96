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
                MainWindowFixture.Call(frm, "btnSave_Click", null, EventArgs.Empty);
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

    [Collection("Start and main window")]
    public class StartPageTests
    {
        /// <summary>
        /// M4: the splash, past the registration check, shows the main window, whose start page's Close
        /// ends the program: the message loop ends with no exception box.
        /// </summary>
        [Fact]
        public void StartPageCloseEndsTheProgram()
        {
            var lstDialogs = new List<string>();
            int iClicks = 0;
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => lstDialogs.Add("UNHANDLED " + e.Exception);
                ProgramSetUp.UseSystemWebOnce();
                ProgramSetUp.CopyLocalFiles(false);
                ProgramSetUp.PointGlobalsAtBin();
                MainWindowFixture.G.bIsOpenExtProject = false;
                MainWindowFixture.G.bIsAppLoadedFirstTime = false;
                foreach (System.Reflection.FieldInfo fi in MainWindowFixture.ObjectClass.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if (fi.GetValue(null) is Form)
                        fi.SetValue(null, null);
                var tmrDriver = new System.Windows.Forms.Timer { Interval = 100 };
                tmrDriver.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (f is frmMain)
                        {
                            // Clicked once the page has set itself up and enabled it.
                            iClicks++;
                            MainWindowFixture.Field<C1.Win.C1Input.C1Button>(f, "btnC1Cancel").PerformClick();
                            return;
                        }
                        lstDialogs.Add(f.Text + "|" + MainWindowFixture.Field<Label>(f, "lblMessage").Text);
                        f.Close();
                    }
                };
                tmrDriver.Start();
                try
                {
                    // Its timer, enabled from the start, shows the main window. The program's message loop
                    // (Application.Run(splash)) ends when ExitThread has disposed its forms.
                    var frmSplash = new frmSplashScreen();
                    for (int i = 0; i < 2500 && (iClicks == 0 || !MainWindowFixture.Main.IsDisposed); i++)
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
            Assert.True(thread.Join(60000));
            Assert.True(lstDialogs.Count == 0, string.Join("\n", lstDialogs));
            Assert.True(iClicks > 0 && MainWindowFixture.Main.IsDisposed, "start page shown and closed, and with it the program");
        }
    }
}
