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
        private static C1.Win.C1Command.C1Command Command(string sName) => OpenedAlternateTests.Command(sName);

        /// <summary>
        /// M1 with the project information marked changed while another page is shown, as a key typed in the rate column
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
                clsGlobalVariables.G_sLocalPrivilegesStatus = "V1M1R1H1G1Q1M1";
                try
                {
                    // The fixture's unsaved first item is let go (No) on the way.
                    UserSteps.Press("mnuProjectInfo");
                    UserSteps.Press("mnuUserDefaults");
                    var grd = MainWindowFixture.Field<C1.Win.C1FlexGrid.C1FlexGrid>(MainWindowFixture.Field<frmUserPreferences>(MainWindowFixture.Main, "objfrmUserPreferences"), "flxExchangeRate");
                    grd.Row = 1;
                    grd.Col = 3;
                    grd.BeginEdit(true);
                    MainWindowFixture.Call(grd.Editor, "OnKeyPress", new KeyPressEventArgs('5'));
                    bChanged = grd.Visible && G.G_bProjectInfoChanged;
                }
                finally { clsGlobalVariables.G_sLocalPrivilegesStatus = ""; }
            }, null, DialogResult.No);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sNew, DialogResult.No));
            Assert.True(bChanged, "project information changed while the preferences are shown");
            Assert.True(sNew == G.sProjectFilePath, string.Join(" / ", lstDialogs));
            // (Leaving the preferences unsaved asks about the profile; the new project's quote currency is asked for.)
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("changes to the profile") || d.Contains("Currency for Quote")), string.Join(" / ", lstDialogs));
        }

        /// <summary>
        /// M1 after an alternate (RTK without a model, shown in Kv) was shown in the tree: the new project comes with no error
        /// box, and a valve sized in it is sized in Cv: water 100 gpm 100 to 50 psig at 70 F in a 3" Aeroflow needs
        /// Cv 100 x sqrt(0.998 / 50) = 14.13, 21 % of the trim's 66 (in Kv, 12.22, it would read 19 %).
        /// </summary>
        [Fact]
        public void NewProjectAfterAnAlternateSizesInCv()
        {
            var lstDialogs = new List<string>();
            string sAlternate = OpenedAlternateTests.SavedValveAndAlternateReopened(fx, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => OpenedAlternateTests.Tree.SelectedNode = OpenedAlternateTests.Tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => Convert.ToString(n.Tag) == sAlternate), null, DialogResult.No));
            string sNew = Path.Combine(fx.Dir, "AfterAlternate.csp");
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sNew, DialogResult.No));
            Assert.Equal(sNew, G.sProjectFilePath);
            string[] arrGrid = null;
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Form frm = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                UserSteps.SizeOnPage(frm, "Vellatra Controls", "Aeroflow");
                var grd = MainWindowFixture.Field<DataGridView>(frm, "grdSizing");
                arrGrid = new[] { 0, 1, 2 }.Select(i => Convert.ToString(grd.Rows[i].Cells[0].Value)).ToArray();
            }));
            Assert.Equal(new[] { "14.1276", "66", "21" }, arrGrid);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
        }
    }
}
