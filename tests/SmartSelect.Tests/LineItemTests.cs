using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Line-item jobs of the main window on the fixture's new project: item information, non-configured and
    /// items, delete, reorder, alternates and the template library. Each test adds the items it needs.
    /// </summary>
    [Collection("Start and main window: line items")]
    public partial class LineItemTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;

        public LineItemTests(MainWindowFixture fx)
        {
            this.fx = fx;
        }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        private static frmItemInfo ItemInfo => (frmItemInfo)MainWindowFixture.Obj("objfrmItemInfo");
        private static object Call(object o, string sMethod, params object[] args) => MainWindowFixture.Call(o, sMethod, args);

        /// <summary>Adds a control valve by the ribbon (not saving the item before) and opens its item information page.</summary>
        private DataTable AddControlValveWithItemInfo()
        {
            Assert.Equal(new string[0], fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo).Where(d => !d.Contains("save the new line item")));
            Assert.Equal(new string[0], fx.Run(() => UserSteps.Press("mnuItemInformation")));
            return (DataTable)ItemInfo.grdTagsDtl.DataSource;
        }

        /// <summary>The tag grid's context menu Add (enabled).</summary>
        private static void AddTagRow()
        {
            var mnuAdd = MainWindowFixture.Field<ToolStripMenuItem>(ItemInfo, "mnuAdd");
            Assert.True(mnuAdd.Enabled, "mnuAdd is disabled");
            mnuAdd.PerformClick();
        }

        private List<string> Save() => fx.Run(() => UserSteps.Press("mnuSaveItems"));

        private string[] Column(string sSql) => fx.Rows(sSql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();

        /// <summary>
        /// Tags, quantity and ambient temperatures typed on a control valve's item information page are saved into the project
        /// file; the tag is not given to the next new control valve, saved with no tag.
        /// </summary>
        [Fact]
        public void ItemInformationTagsAndTemperaturesAreSaved()
        {
            AddControlValveWithItemInfo();
            List<string> lstDialogs = fx.Run(() =>
            {
                UserSteps.Type(ItemInfo, "txtQty", "2");
                UserSteps.TypeInCell(ItemInfo.grdTagsDtl, 0, "Description", "TV-101");
                AddTagRow();
                UserSteps.TypeInCell(ItemInfo.grdTagsDtl, 1, "Description", "TV-102");
                UserSteps.Type(ItemInfo, "txtMinAmbTemp", "-10");
                UserSteps.Type(ItemInfo, "txtMaxAmbTemp", "45");
                UserSteps.Press("mnuSaveItems");
            });
            Assert.Equal(new string[0], lstDialogs);
            int iId = G.G_iLineIndexId;
            Assert.Equal(new[] { "TV-101", "TV-102" }, Column("SELECT Description FROM ITEM_TAGS_DTL WHERE LineIndexId = " + iId + " ORDER BY SerialNo"));
            Assert.Equal("TV-101|2|-10|45", string.Join("|", fx.Rows("SELECT Tag, ID_Qty, MinAmbTemp, MaxAmbTemp FROM SELECTION WHERE LineIndexId = " + iId).Rows[0].ItemArray));
            Assert.Equal(new string[0], fx.Run(() => UserSteps.Press("mnuAddNewCV")));
            Assert.Equal(new string[0], Save());
            int iNew = G.G_iLineIndexId;
            Assert.True(iNew > iId, "a new item saved");
            Assert.Equal(new[] { "" }, Column("SELECT Tag FROM SELECTION WHERE LineIndexId = " + iNew).Select(t => t.Replace("null", "")));
            Assert.Empty(Column("SELECT * FROM ITEM_TAGS_DTL WHERE Description = 'TV-101' AND LineIndexId = " + iNew));
            Assert.NotEqual("TV-101", UserSteps.Item(iNew.ToString()).Text);
        }

        /// <summary>The page's checks on save: a minimum ambient temperature above the maximum, and a tag given twice, are refused with a message and nothing is saved.</summary>
        [Fact]
        public void ItemInformationRefusesMinAboveMaxAndADuplicateTag()
        {
            AddControlValveWithItemInfo();
            List<string> lstDialogs = fx.Run(() =>
            {
                UserSteps.TypeInCell(ItemInfo.grdTagsDtl, 0, "Description", "TV-201");
                UserSteps.Type(ItemInfo, "txtMinAmbTemp", "50");
                UserSteps.Type(ItemInfo, "txtMaxAmbTemp", "45");
                UserSteps.Press("mnuSaveItems");
            }, null, ("minimum ambient temperature must be a number less than the maximum", DialogResult.OK));
            Assert.Contains(lstDialogs, d => d.Contains("minimum ambient temperature must be a number less than the maximum"));
            lstDialogs = fx.Run(() =>
            {
                UserSteps.Type(ItemInfo, "txtMaxAmbTemp", "60");
                // A second tag takes a second valve.
                UserSteps.Type(ItemInfo, "txtQty", "2");
                AddTagRow();
                UserSteps.TypeInCell(ItemInfo.grdTagsDtl, 1, "Description", "TV-201");
                UserSteps.Press("mnuSaveItems");
            }, null, ("Tag  already exists", DialogResult.OK));
            Assert.Contains(lstDialogs, d => d.Contains("Tag  already exists"));
            Assert.Empty(Column("SELECT Tag FROM SELECTION WHERE Tag = 'TV-201'"));
        }

        /// <summary>A non-configured item added by the ribbon keeps the quantity, notes, part number and tag typed on its page.</summary>
        [Fact]
        public void NonConfiguredItemIsSavedWithItsPage()
        {
            Assert.Equal(new string[0], fx.Run(() => UserSteps.Press("mnuAddNonConfigurator")).Where(d => !d.Contains("save the new line item")));
            List<string> lstDialogs = fx.Run(() =>
            {
                UserSteps.Type(ItemInfo, "txtDSHQty", "2");
                UserSteps.Type(ItemInfo, "rtbDSHNotes", "Spare parts");
                UserSteps.Type(ItemInfo, "txtDSHPartNo", "P-100");
                UserSteps.TypeInCell(ItemInfo.grdDSHTagsDtl, 0, "Description", "NC-1");
                UserSteps.Press("mnuSaveItems");
            });
            Assert.Equal(new string[0], lstDialogs);
            int iId = G.G_iLineIndexId;
            Assert.Equal("NC-1|2|Spare parts|P-100", string.Join("|", fx.Rows("SELECT Tag, ID_Qty, ID_Notes, OrderCode FROM NCSELECTION WHERE LineIndexId = " + iId).Rows[0].ItemArray));
            Assert.Equal(new[] { "NC-1" }, Column("SELECT Description FROM NCITEM_TAGS_DTL WHERE LineIndexId = " + iId));
        }

        /// <summary>Deleting a saved item from its context menu leaves no row of it in the project's item tables.</summary>
        [Fact]
        public void DeleteLeavesNoRowOfTheItem()
        {
            AddControlValveWithItemInfo();
            Assert.Equal(new string[0], Save());
            int iId = G.G_iLineIndexId;
            string[] arrTables = { "LINEINDEX", "SELECTION", "SERVICECONDITION", "ITEM_TAGS_DTL", "ACTUATOR", "PRICINGHDR" };
            string sCount = string.Join(" + ", arrTables.Select(t => "(SELECT COUNT(*) FROM " + t + " WHERE LineIndexId = " + iId + ")"));
            Assert.Equal(new[] { "6" }, Column("SELECT " + sCount));
            List<string> lstDialogs = fx.Run(() => UserSteps.PressMenu(Node(iId), "cntmnuDeleteItem"), null, ("Do you want to delete Line Item?", DialogResult.Yes));
            Assert.Equal(new[] { "Do you want to delete Line Item?" }, lstDialogs.Select(d => d.Split('|')[1].Trim()));
            Assert.Equal(new[] { "0" }, Column("SELECT " + sCount));
        }

        /// <summary>Drops the item tnFrom on the node tnTo, as a drag in the tree does.</summary>
        private List<string> Drop(TreeNode tnFrom, TreeNode tnTo, params (string, DialogResult)[] arrBoxes) => fx.Run(() =>
        {
            System.Drawing.Point pt = Tree.PointToScreen(new System.Drawing.Point(tnTo.Bounds.X + 2, tnTo.Bounds.Y + tnTo.Bounds.Height / 2));
            Call(Tree, "OnDragDrop", new DragEventArgs(new DataObject(tnFrom), 0, pt.X, pt.Y, DragDropEffects.Move, DragDropEffects.Move));
        }, null, arrBoxes);

        private TreeNode[] Items => Tree.Nodes[0].Nodes.Cast<TreeNode>().ToArray();
        private string[] TreeItems() => Items.Select(n => Convert.ToString(n.Tag)).ToArray();
        private string[] Ranked() => Column("SELECT LineIndexId FROM LINEINDEX WHERE ParentLineId = 0 AND IsHiddenForTree = 0 ORDER BY Rank");

        /// <summary>
        /// An alternate of the first of three items set as parent and the old parent deleted from its context
        /// menu: the tree shows the items in their ranks. A drop swaps the dragged item with the one it is dropped on, also
        /// once the ranks no longer follow the ids; a drop on the project node is refused.
        /// </summary>
        [Fact]
        public void DropSwapsTheDraggedItemsAndRefusesTheProjectNode()
        {
            for (int i = 0; i < 3; i++)
            {
                AddControlValveWithItemInfo();
                Assert.Equal(new string[0], Save());
            }
            int n = Items.Length;
            Assert.True(n >= 3, "three items");
            string sOld = Convert.ToString(Items[n - 3].Tag);
            List<string> lstDialogs = fx.Run(() =>
            {
                Tree.SelectedNode = Items[n - 3];
                UserSteps.Press("mnuAddAlternateSolution");
                UserSteps.Press("mnuSaveItems");
            });
            string sAlternate = Children(Convert.ToInt32(sOld)).Single();
            foreach (string sMenu in new[] { "cntmnuSetActive", "cntmnuDeleteChild" })
                lstDialogs.AddRange(fx.Run(() =>
                {
                    // The alternate, then (after Set As Parent) the old parent: its item opened by its expander, its context menu clicked.
                    TreeNode tn = UserSteps.Item(sMenu == "cntmnuSetActive" ? sAlternate : sOld);
                    tn.Parent.Expand();
                    UserSteps.PressMenu(tn, sMenu);
                }, null, ("Do you want to delete Line Item.?", DialogResult.Yes)));
            Assert.Equal(new[] { "Do you want to delete Line Item.?" }, lstDialogs.Select(d => d.Split('|')[1].Trim()));
            Assert.Empty(Column("SELECT * FROM LINEINDEX WHERE LineIndexId = " + sOld));
            string[] arrBefore = TreeItems();
            Assert.Equal(Ranked(), arrBefore);
            Assert.Equal(new string[0], Drop(Items[n - 3], Items[n - 1]));
            string[] arrExpected = (string[])arrBefore.Clone();
            arrExpected[n - 3] = arrBefore[n - 1];
            arrExpected[n - 1] = arrBefore[n - 3];
            Assert.Equal(arrExpected, TreeItems());
            // The ranks now run against the ids: the next drop must still swap what it shows.
            Assert.Equal(new string[0], Drop(Items[n - 3], Items[n - 2]));
            Assert.Equal(new[] { arrBefore[n - 2], arrBefore[n - 1], arrBefore[n - 3] }, TreeItems().Skip(n - 3));
            Assert.Equal(TreeItems(), Ranked());
            Assert.Contains(Drop(Items[0], Tree.Nodes[0], ("Project node cannot be moved.", DialogResult.OK)), d => d.Contains("Project node cannot be moved."));
        }

        private string[] Children(int iParent) => Column("SELECT LineIndexId FROM LINEINDEX WHERE ParentLineId = " + iParent + " ORDER BY LineIndexId");

        /// <summary>An alternate added to a saved item is saved under it, and "Delete Alternate Soln." removes the alternates but keeps the item.</summary>
        [Fact]
        public void AlternateIsAddedAndDeletedAlone()
        {
            AddControlValveWithItemInfo();
            Assert.Equal(new string[0], Save());
            int iParent = G.G_iLineIndexId;
            List<string> lstDialogs = fx.Run(() => UserSteps.Press("mnuAddAlternateSolution"));
            lstDialogs.AddRange(Save());
            Assert.Equal(new string[0], lstDialogs);
            Assert.Equal(new[] { G.G_iLineIndexId.ToString() }, Children(iParent));

            lstDialogs = fx.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == iParent.ToString());
                UserSteps.Press("mnuDeleteAlternateSoln");
            }, null, ("Deleting this line item also deletes all its alternate solutions", DialogResult.Yes));
            Assert.Equal(new string[0], lstDialogs.Where(d => !d.Contains("also deletes all its alternate solutions")));
            Assert.Empty(Children(iParent));
            Assert.Equal(new[] { iParent.ToString() }, Column("SELECT LineIndexId FROM LINEINDEX WHERE LineIndexId = " + iParent));
        }

        /// <summary>A new control valve sized on its page and saved (<see cref="SizeAndSave"/>).</summary>
        private List<string> SizedValve()
        {
            List<string> lst = fx.Run(() => UserSteps.Press("mnuAddNewCV"));
            lst.AddRange(SizeAndSave());
            return lst;
        }

        /// <summary>The item shown sized on its page as UserSteps.SizeOnPage sizes a 3" Aeroflow, at a design temperature of 150 F, and saved.</summary>
        private List<string> SizeAndSave() => fx.Run(() =>
        {
            UserSteps.SizeOnPage(MainWindowFixture.Obj("objfrmSizingSelection"), "Vellatra Controls", "Aeroflow", sDesignTemp: "150");
            UserSteps.Press("mnuSaveItems");
        });

        /// <summary>Copy as alternate of item iCopied under item iParent, chosen on the "Select Primary Line" dialog, with the description typed.</summary>
        internal static List<string> CopyAsAlternate(MainWindowFixture fx, int iCopied, int iParent, string sDescription)
        {
            fx.ModalAnswer = f =>
            {
                if (f.Text == "Current Line Item" && f.Tag == null)
                {
                    f.Tag = "named";
                    UserSteps.Type(f.Controls.OfType<TextBox>().First(), sDescription);
                    f.AcceptButton.PerformClick();
                    return true;
                }
                if (!(f is frmAltSolnSelection) || f.Tag != null)
                    return false;
                f.Tag = "chosen";
                TreeView trv = MainWindowFixture.Field<TreeView>(f, "trvProject");
                trv.SelectedNode = trv.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == iParent.ToString());
                f.BeginInvoke((MethodInvoker)(() => ConfigurationFixture.Click(f, "btnOk")));
                return true;
            };
            try
            {
                return fx.Run(() =>
                {
                    Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == iCopied.ToString());
                    UserSteps.Press("mnuCopyAsAlternte");
                });
            }
            finally { fx.ModalAnswer = null; }
        }

        private TreeNode Node(int iId) => Tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => Convert.ToString(n.Tag) == iId.ToString());

        /// <summary>
        /// Water 100 gpm 100 to 50 psig at 70 F in a 3" Aeroflow (Cv 100 x sqrt(0.998 / 50) = 14.13 of the
        /// first trim's 66) copied as alternate of another such valve (parent chosen on the "Select Primary Line" dialog,
        /// description typed), which passes the model's range check at the parent's design temperature and is saved under it
        /// with the parent's design temperature and unit and the typed description. Awaiting recalculation (status 3) the alternate
        /// is not valid and the item's Compare refuses; recalculated and saved, and with a second alternate added and
        /// sized on its page, the comparison shows the item and both alternates side by side.
        /// </summary>
        [Fact]
        public void CompareShowsTheItemAndItsAlternatesSideBySide()
        {
            List<string> lstDialogs = SizedValve();
            int iCopied = G.G_iLineIndexId;
            lstDialogs.AddRange(SizedValve());
            int iParent = G.G_iLineIndexId;
            lstDialogs.AddRange(CopyAsAlternate(fx, iCopied, iParent, "Compared alternate"));
            int iAlt = Convert.ToInt32(Children(iParent).Single());
            Assert.Equal(new[] { "Compared alternate", "3", "150", "deg F" }, fx.Rows("SELECT Description, ConfigStatus, MaxDesignTemp, MaxTempUOM FROM SELECTION WHERE LineId = " + iAlt).Rows[0].ItemArray.Select(Convert.ToString));
            Assert.Equal(new[] { "0" }, Column("SELECT ParentLineId FROM LINEINDEX WHERE LineIndexId = " + iCopied));
            List<string> lstRefused = fx.Run(() => UserSteps.PressMenu(Node(iParent), "cntmnuCompare"), null, ("At least one alternate solution must be valid", DialogResult.OK));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Node(iAlt);
                ConfigurationFixture.Click(MainWindowFixture.Obj("objfrmSizingSelection"), "btnCalculate");
                UserSteps.Press("mnuSaveItems");
            }));
            // An alternate added to the item and sized on its page.
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Node(iParent);
                UserSteps.Press("mnuAddAlternateSolution");
            }));
            lstDialogs.AddRange(SizeAndSave());

            DataTable dtCompared = null, dtAll = null;
            string sService = null;
            fx.ModalAnswer = f =>
            {
                if (!(f is frmCompareAtlSolution))
                    return false;
                dtCompared = (DataTable)MainWindowFixture.Field<C1.Win.C1FlexGrid.C1FlexGrid>(f, "flxSingleDataView").DataSource;
                sService = string.Join("|", new[] { "cboFluidType", "cboFluidName", "cboPipeInSize", "cboPipeInSch" }.Select(c => MainWindowFixture.Field<Control>(f, c).Text));
                // All conditions shown and "Body Material" unticked: the Kv bracket stays on Required Cv.
                UserSteps.Choose(f, "cboViewType", "All Service Conditions");
                CheckedListBox lst = MainWindowFixture.Field<CheckedListBox>(f, "lstAttributesToCompare");
                UserSteps.Reachable(lst);
                lst.SetItemChecked(0, false);
                lst.SelectedIndex = 0;
                dtAll = (DataTable)MainWindowFixture.Field<C1.Win.C1FlexGrid.C1FlexGrid>(f, "flxAllDataView").DataSource;
                UserSteps.CloseBox(f);
                return true;
            };
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Tree.SelectedNode = Node(iParent);
                    UserSteps.Press("mnuCompareSolutions");
                }));
            }
            finally { fx.ModalAnswer = null; }

            string sParent = Column("SELECT Description FROM SELECTION WHERE LineIndexId = " + iParent)[0];
            Assert.Equal(new[] { "At least one alternate solution must be valid." }, lstRefused.Select(d => d.Split('|')[1].Trim()));
            Assert.Equal(new string[0], lstDialogs.Where(d => !d.Contains("save the new line item")));
            Assert.Equal(new[] { sParent + " : Aeroflow 3''", "Compared alternate : Aeroflow 3''", sParent + "-2 : Aeroflow 3''" }, dtCompared.Columns.Cast<DataColumn>().Skip(1).Select(c => c.ColumnName));
            Assert.Equal("Liquid|Water|3''|40", sService);
            Func<string, string[]> row = s => dtCompared.Rows.Cast<DataRow>().First(r => r[0].ToString() == s).ItemArray.Skip(1).Select(Convert.ToString).ToArray();
            Assert.All(row("Required Cv"), s => Assert.StartsWith("14.1", s));
            Assert.Equal(new[] { "66", "66", "66" }, row("Rated Cv"));
            Func<string, string> sMaxOf = s => Convert.ToString(dtAll.Rows[dtAll.Rows.IndexOf(dtAll.Rows.Cast<DataRow>().First(r => r["Attributes"].ToString() == s)) + 1][1]);
            Assert.Contains("[", sMaxOf("Required Cv"));
            Assert.DoesNotContain("[", sMaxOf("Rated Cv"));
        }

        /// <summary>Row iRow of the first condition on the sizing page's grid (0 required Cv or Kv, 2 % opening).</summary>
        private static string Grid(int iRow) => Convert.ToString(MainWindowFixture.Field<DataGridView>((Form)MainWindowFixture.Obj("objfrmSizingSelection"), "grdSizing").Rows[iRow].Cells[0].Value);

        /// <summary>
        /// An alternate added from the ribbon to a valve sized on its page (water 100 gpm 100 to 50 psig at 70 F,
        /// 3" pipe, schedule 40) takes the item's pipes; saved unsized and the project reopened, chosen in the tree,
        /// with the conditions typed Calculate sizes it without its pipes being picked again: Cv 100 x sqrt(0.998 / 50)
        /// = 14.13, shown as Kv 14.13 / 1.156 = 12.22 (an item without a model is sized in Kv); it is saved again.
        /// The sized valve (21 % open, 14.13 of the linear trim's 66), chosen in the tree after the project is opened
        /// again from the start page, still shows its % opening; the alternate chosen again shows its own Kv (as
        /// stored, 12.2204) and % opening (0, no model), not the grid of the item shown before it.
        /// </summary>
        [Fact]
        public void AlternateSavedUnsizedCalculatesAfterReopen()
        {
            List<string> lstDialogs = SizedValve();
            int iParent = G.G_iLineIndexId;
            string sOpening = Grid(2);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddAlternateSolution")));
            lstDialogs.AddRange(Save());
            int iAlt = Convert.ToInt32(Children(iParent).Single());
            string sPipes = string.Join(" ", fx.Rows("SELECT PipeInSize, PipeInSch, PipeInOD, PipeInWall, AllowableSPL FROM SELECTION WHERE LineIndexId = " + iAlt).Rows[0].ItemArray);
            UserSteps.Reopen(fx, false, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Node(iParent)));
            sOpening += " " + Grid(2);
            string sCv = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Node(iAlt);
                Form frm = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                foreach (var kv in new[] { ("txtFlowrate1", "100"), ("txtInletPressure1", "100"), ("txtOutletPressure1", "50"), ("txtTemperature1", "70") })
                    UserSteps.Type(frm, kv.Item1, kv.Item2);
                ConfigurationFixture.Click(frm, "btnCalculate");
                sCv = MainWindowFixture.Field<Control>(frm, "cboCalculationType").Text + " " + Grid(0);
                UserSteps.Press("mnuSaveItems");
            }));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Node(iParent)));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Node(iAlt)));
            string sAlt = Grid(0) + " " + Grid(2);
            Assert.Equal(new string[0], lstDialogs.Where(d => !d.Contains("save the new line item")));
            Assert.Equal("104 1 3.5 0.216 85", sPipes);
            Assert.Equal("Kv 12.2204", sCv);
            Assert.Equal("21 21", sOpening);
            Assert.Equal("12.2204 0", sAlt);
        }
    }
}
