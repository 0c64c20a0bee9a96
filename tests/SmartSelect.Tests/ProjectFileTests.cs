using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Opening and making projects (M1/M2/M3) and items in them: a project holding a control valve, a relief valve and a desuperheater
    /// opened from the ribbon, the start page and its recent link; the first Add after the start page's
    /// New; open of the project already open, then New; a drag after a delete. Each test on its own main window and project.
    /// </summary>
    [Collection("Start and main window: project file")]
    public class ProjectFileTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ProjectFileTests(MainWindowFixture fx) { this.fx = fx; }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        private static object Call(object o, string sMethod, params object[] args) => MainWindowFixture.Call(o, sMethod, args);
        private static T Ctl<T>(string sForm, string sName) => MainWindowFixture.Field<T>(MainWindowFixture.Obj(sForm), sName);
        private static TreeNode[] Items => Tree.Nodes[0].Nodes.Cast<TreeNode>().ToArray();
        /// <summary>Other than the save prompt of the unsaved item and the quote-upload database's update (its folder is shared with other runs).</summary>
        private static IEnumerable<string> Unexpected(IEnumerable<string> lst) => lst.Where(d => !d.Contains("save the new line item") && !d.Contains("QMTR"));
        private static string Project => G.sProjectFilePath.Replace('\\', '/');

        /// <summary>A control valve, a relief valve (gas case sized, HS 1000, tag PSV-101) and a desuperheater (one case, Venturi DSH), each added by the ribbon and saved.</summary>
        private List<string> ThreeItems()
        {
            var lst = fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, DialogResult.No);
            lst.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems"), null, DialogResult.Yes));
            lst.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewHS"), null, DialogResult.No));
            lst.AddRange(fx.Run(() =>
            {
                UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "cboFluidType", "Gas");
                UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "cboFluidName", "Air");
                UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "cboReqPFlowUOM", "lb/h");
                UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "cboSetPUOM", "psig");
                UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "cboRelievUOM", "deg F");
                foreach (var kv in new[] { ("txtPreliminaryFlow", "10000"), ("txtSetPress", "100"), ("txtRelievTemp", "100") })
                    UserSteps.Type(MainWindowFixture.Obj("objfrmHSRV"), kv.Item1, kv.Item2);
                ConfigurationFixture.Click(MainWindowFixture.Obj("objfrmHSRV"), "btnCalculate");
                UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "c1Combo1", "HS 1000");
                UserSteps.Type(MainWindowFixture.Obj("objfrmHSRV"), "txtTag", "PSV-101");
                UserSteps.Press("mnuSaveItems");
            }, null, DialogResult.Yes));
            lst.AddRange(fx.Run(() => UserSteps.PressMenu(Tree.Nodes[0], "cntmnuAddDSH"), null, DialogResult.No));
            lst.AddRange(fx.Run(() =>
            {
                var dsh = (frmDeSuperHeater)MainWindowFixture.Obj("objfrmDeSuperHeater");
                UserSteps.Choose(dsh, "cboDSHFlowUOM", "kg/h");
                UserSteps.Choose(dsh, "cboDSHPressUOM", "bar a");
                UserSteps.Choose(dsh, "cboDSHTempUOM", "deg C");
                string[] arrInputs = { "txtDSHSteamFlow1", "txtDSHSteamPress1", "txtDSHSteamTemp1", "txtDSHOutletTemp1", "txtDSHSWPress1", "txtDSHSWTemp1" };
                string[] arrValues = { "1000", "10", "300", "200", "20", "50" };
                for (int i = 0; i < arrInputs.Length; i++)
                    UserSteps.Type(dsh.pnlDSHService.Controls[arrInputs[i]], arrValues[i]);
                ConfigurationFixture.Click(dsh, "btnDSHCalculate");
                foreach (var kv in new[] { ("cboDSH1", "Venturi DSH"), ("cboDSH2", "2"), ("cboDSHSteamInSize", "3"), ("cboDSHSteamInSch", "40"),
                    ("cboDSHSteamOutSize", "3"), ("cboDSHSteamOutSch", "40"), ("cboDSHPipeMatl", "Carbon Steel") })
                    UserSteps.Choose(dsh, kv.Item1, kv.Item2);
                UserSteps.Press("mnuSaveItems");
            }, null, DialogResult.Yes));
            return lst;
        }

        /// <summary>The last three items' ids and products.</summary>
        private DataRow[] LastThree() => fx.Rows("SELECT LineIndexId, ProductId FROM LINEINDEX ORDER BY LineIndexId DESC").Rows.Cast<DataRow>().Take(3).Reverse().ToArray();

        /// <summary>Each of the three items chosen in the tree shows its own page; returns the dialogs met.</summary>
        private List<string> ShowEachItem(string[] arrIds)
        {
            var lst = new List<string>();
            var dicPages = new Dictionary<string, string> { { "101", "objfrmSizingSelection" }, { "107", "objfrmHSRV" }, { "102", "objfrmDeSuperHeater" } };
            foreach (DataRow row in fx.Rows("SELECT LineIndexId, ProductId FROM LINEINDEX WHERE LineIndexId IN (" + string.Join(",", arrIds) + ")").Rows)
            {
                lst.AddRange(fx.Run(() => Tree.SelectedNode = Items.First(n => Convert.ToString(n.Tag) == row[0].ToString()), null, DialogResult.No));
                Assert.Equal((row[0].ToString(), row[1].ToString()), (G.G_iLineIndexId.ToString(), G.G_iProductType.ToString()));
                Assert.True(((Form)MainWindowFixture.Obj(dicPages[row[1].ToString()])).Visible, row[1] + " page shown");
            }
            return lst;
        }

        /// <summary>
        /// M2/M3 (issue 23.1, 23.2): a project holding a control valve, a relief valve and a desuperheater, opened by the ribbon's
        /// Open Project (a copy of it, the unsaved item before let go), and by the start
        /// page's "Open..." and its recent link on a new start, where nothing is unsaved to ask about: each item chosen in the tree
        /// shows its page, with no error box; the relief valve shows its description, tag and model and saves again (no "Please
        /// Enter Item Description" box).
        /// </summary>
        [Fact]
        public void ProjectWithReliefValveAndDesuperheaterOpensFromRibbonStartPageAndRecentLink()
        {
            var lstDialogs = ThreeItems();
            Assert.Equal(new[] { "101", "107", "102" }, LastThree().Select(r => r[1].ToString()));
            string[] arrIds = LastThree().Select(r => r[0].ToString()).ToArray();
            string sCopy = Path.Combine(fx.Dir, "Copy.csp");
            File.Copy(Project, sCopy);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuOpenProject"), sCopy, DialogResult.No));
            Assert.Equal(sCopy, G.sProjectFilePath);
            lstDialogs.AddRange(ShowEachItem(arrIds));
            var lstShown = new List<string>();
            foreach (string sLink in new[] { "Open...", "recent" })
            {
                List<string> lstStart = UserSteps.Restart(fx, sLink);
                Assert.True(!lstStart.Any(d => d.Contains("save the new line item")), string.Join(" / ", lstStart));
                Assert.Equal(sCopy, Project);
                lstDialogs.AddRange(lstStart.Concat(ShowEachItem(arrIds)));
                lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Items.First(n => Convert.ToString(n.Tag) == arrIds[1]), null, DialogResult.No));
                lstShown.Add(UserSteps.Read(MainWindowFixture.Obj("objfrmHSRV"), "txtDescription", "txtTag", "c1Combo1"));
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems"), null, DialogResult.No));
            }
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            string sSaved = string.Join(" | ", fx.Rows("SELECT L.Description, S.Tag FROM LINEINDEX L, HSPRVSELECTION S WHERE L.LineIndexId = S.LineIndexId AND L.LineIndexId = " + arrIds[1]).Rows[0].ItemArray);
            Assert.StartsWith("Hydroseal-Line Item", sSaved);
            Assert.Equal(new[] { sSaved + " | HS 1000", sSaved + " | HS 1000" }, lstShown);
        }

        /// <summary>
        /// S8's alternative: a project passed on the command line is shown with its items (no start page); then the
        /// ribbon's New makes another project and its Open opens the first again, where a control valve is added and saved.
        /// </summary>
        [Fact]
        public void ProjectPassedOnTheCommandLineIsShownThenNewOpenAndAddWork()
        {
            var lstDialogs = fx.Run(() => UserSteps.Press("cmdNewProject"), Path.Combine(fx.Dir, "CommandLine.csp"), DialogResult.No);
            lstDialogs.AddRange(UserSteps.AddAeroflow(fx, out _));
            string sProject = G.sProjectFilePath;
            string[] arrItems = Items.Select(n => n.Text).ToArray();
            lstDialogs.AddRange(UserSteps.Restart(fx, null, true));
            Assert.Equal(arrItems, Items.Select(n => n.Text).Take(arrItems.Length));
            // The load took the exe's folder for the program's files: the test host's, not the program's bin.
            ProgramSetUp.PointGlobalsAtBin();
            string sOther = Path.Combine(fx.Dir, "AfterCommandLine.csp");
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sOther, DialogResult.No));
            Assert.Equal(sOther, G.sProjectFilePath);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuOpenProject"), sProject, DialogResult.No));
            Assert.Equal(sProject, G.sProjectFilePath);
            lstDialogs.AddRange(UserSteps.AddAeroflow(fx, out _));
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.Equal(2, Convert.ToInt32(fx.Rows("SELECT COUNT(*) FROM SELECTION WHERE ValveModel > 0").Rows[0][0]));
        }

        /// <summary>M1/M14 (23.5): on a new start the start page's New makes a project whose information nobody changed; its first item saved, the first Add control valve adds the second item.</summary>
        [Fact]
        public void FirstAddAfterStartPageNewAdds()
        {
            var lstDialogs = UserSteps.Restart(fx, null);
            Assert.Equal(Path.Combine(fx.Dir, "Started.csp"), Project);
            Assert.False(G.G_bProjectInfoChanged);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems")));
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV")));
            Assert.Equal(new[] { "Line Item1", "Line Item2" }, Items.Select(n => n.Text));
            Assert.Same(Items[1], Tree.SelectedNode);
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
        }

        /// <summary>Two control valves added by the ribbon and saved.</summary>
        private List<string> TwoValves()
        {
            var lst = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                lst.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, DialogResult.No));
                lst.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems"), null, DialogResult.Yes));
            }
            return lst;
        }

        /// <summary>M2/M1 (23.3): Open Project of the project already open says so; New then makes the new project with its first item and no error box.</summary>
        [Fact]
        public void OpenOfTheOpenProjectThenNew()
        {
            var lstDialogs = TwoValves();
            string sOther = Path.Combine(fx.Dir, "Twice.csp");
            File.Copy(G.sProjectFilePath, sOther, true);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuOpenProject"), sOther, DialogResult.No));
            Assert.True(Items.Length >= 2, "the project's items");
            var lstAgain = fx.Run(() => UserSteps.Press("mnuOpenProject"), sOther, DialogResult.No);
            Assert.Contains(lstAgain, d => d.Contains("already open"));
            string sNew = Path.Combine(fx.Dir, "AfterTwice.csp");
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sNew, DialogResult.No));
            Assert.Equal(sNew, G.sProjectFilePath);
            Assert.Equal(new[] { "Line Item1" }, Items.Select(n => n.Text));
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
        }

        private string[] Ranked() => fx.Rows("SELECT LineIndexId FROM LINEINDEX WHERE ParentLineId = 0 ORDER BY Rank").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();

        /// <summary>
        /// M36/M33/M34 (23.6): an alternate of the first item set as parent, the old parent deleted from its context menu: the tree
        /// shows the items in their ranks, and dragging the first onto the second swaps those two.
        /// </summary>
        [Fact]
        public void DragAfterADeleteSwapsTheDraggedItems()
        {
            var lstDialogs = TwoValves();
            TreeNode tnFirst = Items[Items.Length - 2];
            string sOld = Convert.ToString(tnFirst.Tag);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = tnFirst;
                UserSteps.Press("mnuAddAlternateSolution");
                UserSteps.Press("mnuSaveItems");
            }, null, DialogResult.Yes));
            string sAlternate = G.G_iLineIndexId.ToString();
            foreach (string sMenu in new[] { "cntmnuSetActive", "cntmnuDeleteChild" })
                lstDialogs.AddRange(fx.Run(() =>
                {
                    // The alternate, then (after Set As Parent) the old parent: its item opened by its expander, its context menu clicked.
                    TreeNode tn = Items.SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => Convert.ToString(n.Tag) == (sMenu == "cntmnuSetActive" ? sAlternate : sOld));
                    tn.Parent.Expand();
                    UserSteps.PressMenu(tn, sMenu);
                }, null, DialogResult.Yes));
            Assert.Empty(fx.Rows("SELECT * FROM LINEINDEX WHERE LineIndexId = " + sOld).Rows);
            string[] arrBefore = Items.Select(n => Convert.ToString(n.Tag)).ToArray();
            Assert.Equal(Ranked(), arrBefore);
            lstDialogs.AddRange(fx.Run(() =>
            {
                TreeNode tnTo = Items[1];
                System.Drawing.Point pt = Tree.PointToScreen(new System.Drawing.Point(tnTo.Bounds.X + 2, tnTo.Bounds.Y + tnTo.Bounds.Height / 2));
                Call(Tree, "OnDragDrop", new DragEventArgs(new DataObject(Items[0]), 0, pt.X, pt.Y, DragDropEffects.Move, DragDropEffects.Move));
            }));
            Assert.Equal(new[] { arrBefore[1], arrBefore[0] }.Concat(arrBefore.Skip(2)), Items.Select(n => Convert.ToString(n.Tag)));
            Assert.Equal(Ranked(), Items.Select(n => Convert.ToString(n.Tag)));
            Assert.True(!Unexpected(lstDialogs).Any(d => !d.Contains("delete Line Item")), string.Join(" / ", Unexpected(lstDialogs)));
        }
    }
}
