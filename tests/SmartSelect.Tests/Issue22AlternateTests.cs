using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Issue 22 item 3 (M36), part of the line-item tests' window.</summary>
    public partial class LineItemTests
    {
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
        public void Issue22AlternateSavedUnsizedCalculatesAfterReopen()
        {
            List<string> lstDialogs = SizedValve();
            int iParent = G.G_iLineIndexId;
            string sOpening = Grid(2);
            lstDialogs.AddRange(fx.Run(() => Command("mnuAddAlternateSolution").PerformClick()));
            lstDialogs.AddRange(Save());
            int iAlt = Convert.ToInt32(Children(iParent).Single());
            string sPipes = string.Join(" ", fx.Rows("SELECT PipeInSize, PipeInSch, PipeInOD, PipeInWall, AllowableSPL FROM SELECTION WHERE LineIndexId = " + iAlt).Rows[0].ItemArray);
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Node(iParent), null, DialogResult.No));
            sOpening += " " + Grid(2);
            string sCv = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Node(iAlt);
                Form frm = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                foreach (var kv in new[] { ("txtFlowrate1", "100"), ("txtInletPressure1", "100"), ("txtOutletPressure1", "50"), ("txtTemperature1", "70") })
                    MainWindowFixture.Field<TextBox>(frm, kv.Item1).Text = kv.Item2;
                // Leaving the temperature box fills the water's properties.
                Call(frm, "txtTemperature1_Leave", MainWindowFixture.Field<TextBox>(frm, "txtTemperature1"), EventArgs.Empty);
                Button btn = MainWindowFixture.Field<Button>(frm, "btnCalculate");
                Assert.True(btn.Enabled);
                btn.PerformClick();
                sCv = MainWindowFixture.Field<Control>(frm, "cboCalculationType").Text + " " + Grid(0);
                Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Node(iParent), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Node(iAlt), null, DialogResult.No));
            string sAlt = Grid(0) + " " + Grid(2);
            // The project page's line-item grid fails on reopening this window's project before this mend too.
            Assert.Equal(new string[0], Unexpected(lstDialogs).Where(d => !d.Contains("save the new line item") && !d.Contains("LoadLineItemGrid")));
            Assert.Equal("104 1 3.5 0.216 85", sPipes);
            Assert.Equal("Kv 12.22", sCv);
            Assert.Equal("21 21", sOpening);
            Assert.Equal("12.2204 0", sAlt);
        }
    }
}
