using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Opening an alternate's sizing page on a project opened again (its own main window and project, run last: the sizing
    /// page's state after an alternate changes what the window's other tests see).
    /// </summary>
    [Collection("Start and main window: opened alternate")]
    public class OpenedAlternateTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public OpenedAlternateTests(MainWindowFixture fx) { this.fx = fx; }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        internal static TreeView Tree => MainWindowFixture.Field<TreeView>(MainWindowFixture.Main, "trvProject");
        internal static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(MainWindowFixture.Main, sName);

        /// <summary>A sized valve and its alternate, saved, and the project opened again (recent list); returns the alternate's id.</summary>
        internal static string SavedValveAndAlternateReopened(MainWindowFixture fx, List<string> lstDialogs)
        {
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Form frm = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                UserSteps.SizeOnPage(frm, "Vellatra Controls", "Aeroflow");
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuAddAlternateSolution");
                UserSteps.Press("mnuSaveItems");
            }, null, DialogResult.Yes));
            string sAlternate = G.G_iLineIndexId.ToString();
            UserSteps.Reopen(fx, false, lstDialogs);
            return sAlternate;
        }

        /// <summary>
        /// M3 with an alternate: a sized valve (brand 1, Aeroflow, water 100 gpm 100 to 50 psig at 70 F, 3") and its alternate,
        /// saved; the project opened again (recent list) and the alternate chosen in the tree shows its sizing page with the
        /// profile's brand (RTK, id 3) it was saved with, with no error box (the brand is read as a number on opening).
        /// </summary>
        [Fact]
        public void AlternateOpensItsSizingPageAfterTheProjectIsOpened()
        {
            var lstDialogs = new List<string>();
            string sAlternate = SavedValveAndAlternateReopened(fx, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => Convert.ToString(n.Tag) == sAlternate), null, DialogResult.No));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("3|3|" + sAlternate, fx.Rows("SELECT ProductBrand FROM SELECTION WHERE LineIndexId = " + sAlternate).Rows[0][0] + "|"
                + Convert.ToInt32(MainWindowFixture.Field<C1.Win.C1List.C1Combo>(MainWindowFixture.Obj("objfrmSizingSelection"), "cboBrand").SelectedValue) + "|" + G.G_iLineIndexId);
        }
    }
}
