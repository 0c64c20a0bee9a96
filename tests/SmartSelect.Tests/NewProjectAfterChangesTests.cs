using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>New project after unsaved project information and after an alternate was shown (its own main window, run last).</summary>
    [Collection("Start and main window: z new project")]
    public class NewProjectAfterChangesTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public NewProjectAfterChangesTests(MainWindowFixture fx) { this.fx = fx; }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;

        /// <summary>A sized valve and its alternate, saved, and the project opened again (recent list); returns the alternate's id.</summary>
        internal static string SavedValveAndAlternateReopened(MainWindowFixture fx, List<string> lstDialogs)
        {
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo));
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.SizeOnPage(UserSteps.Obj("objfrmSizingSelection"), "Vellatra Controls", "Aeroflow");
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuAddAlternateSolution");
                UserSteps.Press("mnuSaveItems");
            }));
            string sAlternate = G.G_iLineIndexId.ToString();
            UserSteps.Reopen(fx, false, lstDialogs);
            return sAlternate;
        }

        /// <summary>
        /// New Project after changes, with an alternate: a sized valve (brand 1, Aeroflow, water 100 gpm 100 to 50 psig at 70 F, 3") and its alternate,
        /// saved; the project opened again (recent list) and the alternate chosen in the tree shows its sizing page with the
        /// profile's brand (RTK, id 3) it was saved with, with no error box (the brand is read as a number on opening).
        /// Then New Project after that alternate (RTK without a model, shown in Kv): the new project comes with no error
        /// box, and a valve sized in it is sized in Cv: water 100 gpm 100 to 50 psig at 70 F in a 3" Aeroflow needs
        /// Cv 100 x sqrt(0.998 / 50) = 14.13, 21 % of the trim's 66 (in Kv, 12.22, it would read 19 %).
        /// </summary>
        [Fact]
        public void NewProjectAfterAnAlternateSizesInCv()
        {
            var lstDialogs = new List<string>();
            string sAlternate = SavedValveAndAlternateReopened(fx, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Tree.SelectedNode = UserSteps.Item(sAlternate)));
            Assert.Equal("3|3|" + sAlternate, fx.Rows("SELECT ProductBrand FROM SELECTION WHERE LineIndexId = " + sAlternate).Rows[0][0] + "|"
                + Convert.ToInt32(UserSteps.Combo(UserSteps.Obj("objfrmSizingSelection"), "cboBrand").SelectedValue) + "|" + G.G_iLineIndexId);
            string sNew = Path.Combine(fx.Dir, "AfterAlternate.csp");
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sNew));
            Assert.Equal(sNew, G.sProjectFilePath);
            string[] arrGrid = null;
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Form frm = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                UserSteps.SizeOnPage(frm, "Vellatra Controls", "Aeroflow");
                var grd = MainWindowFixture.Field<DataGridView>(frm, "grdSizing");
                arrGrid = new[] { 0, 1, 2 }.Select(i => Convert.ToString(grd.Rows[i].Cells[0].Value)).ToArray();
            }));
            Assert.Equal(new[] { "14.1276", "66", "21" }, arrGrid);
        }

        /// <summary>On a main window of the registered pricing session, whose preferences show the exchange-rate grid.</summary>
        [Collection("Start and main window: pricing session")]
        public class PricingSession : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public PricingSession(MainWindowFixture fx) { this.fx = fx; }

            /// <summary>
            /// New Project with the project information marked changed while another page is shown, as a key typed in the rate column
            /// of the preferences' exchange-rate grid (shown to a pricing session) marks it: New Project makes the new project
            /// (it did nothing).
            /// </summary>
            [Fact]
            public void NewProjectGoesOnWhenProjectInformationChangedElsewhere()
            {
                string sNew = Path.Combine(fx.Dir, "AfterInfo.csp");
                bool bChanged = false;
                var lstDialogs = fx.Run(() =>
                {
                    // The fixture's unsaved first item is let go (No) on the way.
                    UserSteps.Press("mnuProjectInfo");
                    UserSteps.Press("mnuUserDefaults");
                    var grd = MainWindowFixture.Field<C1.Win.C1FlexGrid.C1FlexGrid>(MainWindowFixture.Field<frmUserPreferences>(MainWindowFixture.Main, "objfrmUserPreferences"), "flxExchangeRate");
                    UserSteps.ClickCell(grd, 0, 2);
                    grd.BeginEdit(true);
                    MainWindowFixture.Call(grd.Editor, "OnKeyPress", new KeyPressEventArgs('5'));
                    bChanged = grd.Visible && G.G_bProjectInfoChanged;
                }, null, UserSteps.LetGo);
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sNew, ("changes to the profile", DialogResult.No)));
                Assert.True(bChanged, "project information changed while the preferences are shown");
                Assert.True(sNew == G.sProjectFilePath, string.Join(" / ", lstDialogs));
                // (Leaving the preferences unsaved asks about the profile; the new project's quote currency is asked for.)
            }
        }
    }
}
