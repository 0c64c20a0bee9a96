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
    /// ball-valve items, delete, reorder, alternates and the template library. Each test adds the items it needs.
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
        private static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(Main, sName);
        private static frmItemInfo ItemInfo => (frmItemInfo)MainWindowFixture.Obj("objfrmItemInfo");
        private static object Call(object o, string sMethod, params object[] args) => MainWindowFixture.Call(o, sMethod, args);

        /// <summary>
        /// Dialogs that are faults of other pages met on the way; none is tolerated now.
        /// </summary>
        private static readonly string[] arrOthers = { };

        private static List<string> Unexpected(List<string> lstDialogs) => lstDialogs.Where(d => !arrOthers.Any(d.Contains)).ToList();

        /// <summary>Adds a control valve by the ribbon (not saving the item before) and opens its item information page.</summary>
        private DataTable AddControlValveWithItemInfo()
        {
            Assert.Equal(new string[0], Unexpected(fx.Run(() => Command("mnuAddNewCV").PerformClick(), null, DialogResult.No)).Where(d => !d.Contains("save the new line item")));
            Assert.Equal(new string[0], Unexpected(fx.Run(() => Command("mnuItemInformation").PerformClick())));
            return (DataTable)ItemInfo.grdTagsDtl.DataSource;
        }

        private List<string> Save() => fx.Run(() => Command("mnuSaveItems").PerformClick());

        private string[] Column(string sSql) => fx.Rows(sSql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();

        /// <summary>D6: tags, quantity and ambient temperatures typed on a control valve's item information page are saved into the project file.</summary>
        [Fact]
        public void ItemInformationTagsAndTemperaturesAreSaved()
        {
            DataTable dtTags = AddControlValveWithItemInfo();
            List<string> lstDialogs = fx.Run(() =>
            {
                ItemInfo.txtQty.Text = "2";
                dtTags.Rows[0]["Description"] = "TV-101";
                Call(ItemInfo, "mnuAdd_Click", null, EventArgs.Empty);
                dtTags.Rows[1]["Description"] = "TV-102";
                ItemInfo.txtMinAmbTemp.Text = "-10";
                ItemInfo.txtMaxAmbTemp.Text = "45";
                Command("mnuSaveItems").PerformClick();
            });
            Assert.Equal(new string[0], Unexpected(lstDialogs));
            int iId = G.G_iLineIndexId;
            Assert.Equal(new[] { "TV-101", "TV-102" }, Column("SELECT Description FROM ITEM_TAGS_DTL WHERE LineIndexId = " + iId + " ORDER BY SerialNo"));
            Assert.Equal("TV-101|2|-10|45", string.Join("|", fx.Rows("SELECT Tag, ID_Qty, MinAmbTemp, MaxAmbTemp FROM SELECTION WHERE LineIndexId = " + iId).Rows[0].ItemArray));
        }

        /// <summary>D6's checks on save: a minimum ambient temperature above the maximum, and a tag given twice, are refused with a message and nothing is saved.</summary>
        [Fact]
        public void ItemInformationRefusesMinAboveMaxAndADuplicateTag()
        {
            DataTable dtTags = AddControlValveWithItemInfo();
            List<string> lstDialogs = fx.Run(() =>
            {
                dtTags.Rows[0]["Description"] = "TV-201";
                ItemInfo.txtMinAmbTemp.Text = "50";
                ItemInfo.txtMaxAmbTemp.Text = "45";
                Command("mnuSaveItems").PerformClick();
            });
            Assert.Contains(lstDialogs, d => d.Contains("minimum ambient temperature must be a number less than the maximum"));
            lstDialogs = fx.Run(() =>
            {
                ItemInfo.txtMaxAmbTemp.Text = "60";
                Call(ItemInfo, "mnuAdd_Click", null, EventArgs.Empty);
                dtTags.Rows[1]["Description"] = "TV-201";
                Command("mnuSaveItems").PerformClick();
            });
            Assert.Contains(lstDialogs, d => d.Contains("Tag  already exists"));
            Assert.Empty(Column("SELECT Tag FROM SELECTION WHERE Tag = 'TV-201'"));
        }

        /// <summary>M16: a non-configured item added by the ribbon keeps the quantity, notes, part number and tag typed on its page.</summary>
        [Fact]
        public void NonConfiguredItemIsSavedWithItsPage()
        {
            Assert.Equal(new string[0], Unexpected(fx.Run(() => Command("mnuAddNonConfigurator").PerformClick(), null, DialogResult.No)).Where(d => !d.Contains("save the new line item")));
            List<string> lstDialogs = fx.Run(() =>
            {
                ItemInfo.txtDSHQty.Text = "2";
                MainWindowFixture.Field<TextBox>(ItemInfo, "rtbDSHNotes").Text = "Spare parts";
                ItemInfo.txtDSHPartNo.Text = "P-100";
                ((DataTable)ItemInfo.grdDSHTagsDtl.DataSource).Rows[0]["Description"] = "NC-1";
                Command("mnuSaveItems").PerformClick();
            });
            Assert.Equal(new string[0], Unexpected(lstDialogs));
            int iId = G.G_iLineIndexId;
            Assert.Equal("NC-1|2|Spare parts|P-100", string.Join("|", fx.Rows("SELECT Tag, ID_Qty, ID_Notes, OrderCode FROM NCSELECTION WHERE LineIndexId = " + iId).Rows[0].ItemArray));
            Assert.Equal(new[] { "NC-1" }, Column("SELECT Description FROM NCITEM_TAGS_DTL WHERE LineIndexId = " + iId));
        }

        /// <summary>M18: a ball valve added by the ribbon is saved and listed in the tree without a query error.</summary>
        [Fact]
        public void BallValveIsSaved()
        {
            List<string> lstDialogs = fx.Run(() => Command("mnuAddNewBallValve").PerformClick(), null, DialogResult.No);
            lstDialogs.AddRange(Save());
            Assert.Equal(new string[0], Unexpected(lstDialogs).Where(d => !d.Contains("save the new line item")));
            Assert.Equal(new[] { "108" }, Column("SELECT ProductId FROM LINEINDEX WHERE LineIndexId = " + G.G_iLineIndexId));
            Assert.Contains(Tree.Nodes[0].Nodes.Cast<TreeNode>(), n => Convert.ToString(n.Tag) == G.G_iLineIndexId.ToString());
        }

        /// <summary>M33: deleting a saved item by the ribbon leaves no row of it in the project's item tables.</summary>
        [Fact]
        public void DeleteLeavesNoRowOfTheItem()
        {
            AddControlValveWithItemInfo();
            Assert.Equal(new string[0], Unexpected(Save()));
            int iId = G.G_iLineIndexId;
            string[] arrTables = { "LINEINDEX", "SELECTION", "SERVICECONDITION", "ITEM_TAGS_DTL", "ACTUATOR", "PRICINGHDR" };
            string sCount = string.Join(" + ", arrTables.Select(t => "(SELECT COUNT(*) FROM " + t + " WHERE LineIndexId = " + iId + ")"));
            Assert.Equal(new[] { "6" }, Column("SELECT " + sCount));
            List<string> lstDialogs = fx.Run(() => Command("mnuDeleteItems").PerformClick(), null, DialogResult.Yes);
            Assert.Equal(new[] { "Do you want to delete Line Item?" }, Unexpected(lstDialogs).Select(d => d.Split('|')[1].Trim()));
            Assert.Equal(new[] { "0" }, Column("SELECT " + sCount));
        }

        /// <summary>Drops the top-level item at tree position iFrom on the one at iTo, as a drag in the tree does.</summary>
        private List<string> Drop(int iFrom, int iTo) => fx.Run(() =>
        {
            TreeNode tnTo = Tree.Nodes[0].Nodes[iTo];
            System.Drawing.Point pt = Tree.PointToScreen(new System.Drawing.Point(tnTo.Bounds.X + 2, tnTo.Bounds.Y + tnTo.Bounds.Height / 2));
            Call(Main, "trvProject_DragDrop", Tree, new DragEventArgs(new DataObject(Tree.Nodes[0].Nodes[iFrom]), 0, pt.X, pt.Y, DragDropEffects.Move, DragDropEffects.Move));
        });

        private string[] TreeItems() => Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => Convert.ToString(n.Tag)).ToArray();

        /// <summary>M34: a drop swaps the dragged item with the one it is dropped on, also once the ranks no longer follow the ids; a drop on the project node is refused.</summary>
        [Fact]
        public void DropSwapsTheDraggedItemsAndRefusesTheProjectNode()
        {
            for (int i = 0; i < 3; i++)
            {
                AddControlValveWithItemInfo();
                Assert.Equal(new string[0], Unexpected(Save()));
            }
            string[] arrBefore = TreeItems();
            int n = arrBefore.Length;
            Assert.True(n >= 3, "three items");
            Assert.Equal(new string[0], Unexpected(Drop(n - 3, n - 1)));
            string[] arrExpected = (string[])arrBefore.Clone();
            arrExpected[n - 3] = arrBefore[n - 1];
            arrExpected[n - 1] = arrBefore[n - 3];
            Assert.Equal(arrExpected, TreeItems());
            // The ranks now run against the ids: the next drop must still swap what it shows.
            Assert.Equal(new string[0], Unexpected(Drop(n - 3, n - 2)));
            Assert.Equal(new[] { arrBefore[n - 2], arrBefore[n - 1], arrBefore[n - 3] }, TreeItems().Skip(n - 3));
            Assert.Equal(TreeItems(), Column("SELECT LineIndexId FROM LINEINDEX WHERE ParentLineId = 0 AND IsHiddenForTree = 0 ORDER BY Rank"));

            List<string> lstDialogs = fx.Run(() =>
            {
                System.Drawing.Point pt = Tree.PointToScreen(new System.Drawing.Point(Tree.Nodes[0].Bounds.X + 2, Tree.Nodes[0].Bounds.Y + 2));
                Call(Main, "trvProject_DragDrop", Tree, new DragEventArgs(new DataObject(Tree.Nodes[0].Nodes[0]), 0, pt.X, pt.Y, DragDropEffects.Move, DragDropEffects.Move));
            });
            Assert.Contains(lstDialogs, d => d.Contains("Project node cannot be moved."));
        }

        private string[] Children(int iParent) => Column("SELECT LineIndexId FROM LINEINDEX WHERE ParentLineId = " + iParent + " ORDER BY LineIndexId");

        /// <summary>M36, M38: an alternate added to a saved item is saved under it, and "Delete Alternate Soln." removes the alternates but keeps the item.</summary>
        [Fact]
        public void AlternateIsAddedAndDeletedAlone()
        {
            AddControlValveWithItemInfo();
            Assert.Equal(new string[0], Unexpected(Save()));
            int iParent = G.G_iLineIndexId;
            List<string> lstDialogs = fx.Run(() => Command("mnuAddAlternateSolution").PerformClick());
            lstDialogs.AddRange(Save());
            Assert.Equal(new string[0], Unexpected(lstDialogs));
            Assert.Equal(new[] { G.G_iLineIndexId.ToString() }, Children(iParent));

            lstDialogs = fx.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == iParent.ToString());
                Command("mnuDeleteAlternateSoln").PerformClick();
            }, null, DialogResult.Yes);
            Assert.Equal(new string[0], Unexpected(lstDialogs).Where(d => !d.Contains("also deletes all its alternate solutions")));
            Assert.Empty(Children(iParent));
            Assert.Equal(new[] { iParent.ToString() }, Column("SELECT LineIndexId FROM LINEINDEX WHERE LineIndexId = " + iParent));
        }

        /// <summary>A new control valve sized on its page (brand 1, Aeroflow, water 100 gpm 100 to 50 psig at 70 F, 3") and saved.</summary>
        private List<string> SizedValve()
        {
            List<string> lst = fx.Run(() => Command("mnuAddNewCV").PerformClick(), null, DialogResult.No);
            lst.AddRange(SizeAndSave());
            return lst;
        }

        /// <summary>The item shown sized on its page as <see cref="SizedValve"/> says, and saved.</summary>
        private List<string> SizeAndSave()
        {
            return fx.Run(() =>
            {
                Form frm = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                Call(frm, "cboSizeUOM_Close", null, EventArgs.Empty);
                foreach (var kv in new Dictionary<string, object> { { "cboBrand", 1 }, { "ComboBox1", 1 }, { "cboFluidType", 1 }, { "cboFluidName", 38 },
                    { "cboFlowRateUnit", "gpm" }, { "cboPipeInSize", 104 }, { "cboPipeOutSize", 104 }, { "ComboBox3", 104 } })
                    MainWindowFixture.Field<C1.Win.C1List.C1Combo>(frm, kv.Key).SelectedValue = kv.Value;
                foreach (var kv in new Dictionary<string, string> { { "txtMaxTemperature", "150" }, { "txtAllowableSPL", "85" }, { "txtFlowrate1", "100" }, { "txtInletPressure1", "100" }, { "txtOutletPressure1", "50" }, { "txtTemperature1", "70" } })
                {
                    MainWindowFixture.Field<TextBox>(frm, kv.Key).Text = "";
                    MainWindowFixture.Field<TextBox>(frm, kv.Key).Text = kv.Value;
                    if (frm.GetType().GetMethod(kv.Key + "_Leave", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                        Call(frm, kv.Key + "_Leave", MainWindowFixture.Field<TextBox>(frm, kv.Key), EventArgs.Empty);
                }
                ConfigurationFixture.Click(frm, "btnCalculate");
                Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes);
        }

        /// <summary>Copy as alternate (M37) of item iCopied under item iParent, chosen on the "Select Primary Line" dialog, with the description typed.</summary>
        private List<string> CopyAsAlternate(int iCopied, int iParent, string sDescription)
        {
            fx.ModalAnswer = f =>
            {
                if (f.Text == "Current Line Item" && f.Tag == null)
                {
                    f.Tag = "named";
                    f.Controls.OfType<TextBox>().First().Text = sDescription;
                    f.DialogResult = DialogResult.OK;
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
                    Command("mnuCopyAsAlternte").PerformClick();
                }, null, DialogResult.No);
            }
            finally { fx.ModalAnswer = null; }
        }

        /// <summary>
        /// M37: a sized item copied as alternate of another sized item (parent chosen on the "Select Primary Line" dialog,
        /// description typed) passes the model's range check at the parent's design temperature and is saved under it.
        /// </summary>
        [Fact]
        public void SizedItemIsCopiedAsAlternate()
        {
            List<string> lstDialogs = SizedValve();
            int iCopied = G.G_iLineIndexId;
            lstDialogs.AddRange(SizedValve());
            int iParent = G.G_iLineIndexId;
            lstDialogs.AddRange(CopyAsAlternate(iCopied, iParent, "Copied alternate"));
            Assert.Equal(new string[0], Unexpected(lstDialogs).Where(d => !d.Contains("save the new line item")));
            string[] arrAlt = Children(iParent);
            Assert.Single(arrAlt);
            // The alternate takes the parent's design temperature and unit, the typed description, and awaits recalculation (status 3).
            Assert.Equal(new[] { "Copied alternate", "3", "150", "deg F" }, fx.Rows("SELECT Description, ConfigStatus, MaxDesignTemp, MaxTempUOM FROM SELECTION WHERE LineId = " + arrAlt[0]).Rows[0].ItemArray.Select(Convert.ToString));
            Assert.Equal(new[] { "0" }, Column("SELECT ParentLineId FROM LINEINDEX WHERE LineIndexId = " + iCopied));
        }
    }
}
