using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>M40/D15: compare the solutions of an item and its alternate (part of the line-item tests' window).</summary>
    public partial class LineItemTests
    {
        private TreeNode Node(int iId) => Tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => Convert.ToString(n.Tag) == iId.ToString());

        /// <summary>
        /// M40: water 100 gpm 100 to 50 psig at 70 F in a 3" Aeroflow (Cv 100 x sqrt(0.998 / 50) = 14.13 of the
        /// first trim's 66) copied as alternate of the same valve. Awaiting recalculation the alternate
        /// is not valid and the item's Compare refuses; recalculated and saved, and with a second alternate added and
        /// sized on its page (M36), the comparison shows the item and both alternates side by side.
        /// </summary>
        [Fact]
        public void CompareShowsTheItemAndItsAlternatesSideBySide()
        {
            List<string> lstDialogs = SizedValve();
            int iCopied = G.G_iLineIndexId;
            lstDialogs.AddRange(SizedValve());
            int iParent = G.G_iLineIndexId;
            lstDialogs.AddRange(CopyAsAlternate(iCopied, iParent, "Compared alternate"));
            int iAlt = Convert.ToInt32(Children(iParent).Single());
            List<string> lstRefused = fx.Run(() =>
            {
                Tree.SelectedNode = Node(iParent);
                MainWindowFixture.Field<ToolStripItem>(Main, "cntmnuCompare").PerformClick();
            });
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Node(iAlt);
                ConfigurationFixture.Click(MainWindowFixture.Obj("objfrmSizingSelection"), "btnCalculate");
                Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            // M36: an alternate added to the item and sized on its page.
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Node(iParent);
                Command("mnuAddAlternateSolution").PerformClick();
            }));
            lstDialogs.AddRange(SizeAndSave());

            DataTable dtCompared = null;
            string sService = null;
            fx.ModalAnswer = f =>
            {
                if (!(f is frmCompareAtlSolution))
                    return false;
                dtCompared = (DataTable)MainWindowFixture.Field<C1.Win.C1FlexGrid.C1FlexGrid>(f, "flxSingleDataView").DataSource;
                sService = string.Join("|", new[] { "cboFluidType", "cboFluidName", "cboPipeInSize", "cboPipeInSch" }.Select(c => MainWindowFixture.Field<Control>(f, c).Text));
                f.Close();
                return true;
            };
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Tree.SelectedNode = Node(iParent);
                    Command("mnuCompareSolutions").PerformClick();
                }));
            }
            finally { fx.ModalAnswer = null; }

            string sParent = Column("SELECT Description FROM SELECTION WHERE LineIndexId = " + iParent)[0];
            Assert.Equal(new[] { "At least one alternate solution must be valid." }, lstRefused.Select(d => d.Split('|')[1].Trim()));
            Assert.Equal(new string[0], Unexpected(lstDialogs).Where(d => !d.Contains("save the new line item")));
            Assert.Equal(new[] { sParent + " : Aeroflow 3''", "Compared alternate : Aeroflow 3''", sParent + "-2 : Aeroflow 3''" }, dtCompared.Columns.Cast<DataColumn>().Skip(1).Select(c => c.ColumnName));
            Assert.Equal("Liquid|Water|3''|40", sService);
            Func<string, string[]> row = s => dtCompared.Rows.Cast<DataRow>().First(r => r[0].ToString() == s).ItemArray.Skip(1).Select(Convert.ToString).ToArray();
            Assert.All(row("Required Cv"), s => Assert.StartsWith("14.1", s));
            Assert.Equal(new[] { "66", "66", "66" }, row("Rated Cv"));
        }
    }
}
