/*
 * Checks the ribbon's tag search end to end. A handler of the search form types the fixture's item
 * tag, searches with Equals and double-clicks the first listed row. The test then checks that the
 * project database holds that tag for the line id found, and that the tree selected that item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.OutputFixture;

namespace SmartSelect.Tests
{
    /// <summary>A line item found by its tag and selected in the tree, on the output fixture's project.</summary>
    [Collection("Output")]
    public class TagSearchTests
    {
        private readonly OutputFixture fx;
        public TagSearchTests(OutputFixture fx) { this.fx = fx; }

        [Fact]
        public void SearchTag_FindsTaggedItem_AndSelectsItInTree()
        {
            // Stays -1 when the search lists no row, which fails the first assertion.
            int iFound = -1;
            // Modal.Later runs the steps from the message loop once the form is up, and returns
            // true so the answerer leaves this form to them.
            UiRunner.Run(() => UserSteps.Press("mnuSearchTag"), new Modal(null, f => f is frmSearchTag && Modal.Later(f, () =>
            {
                UserSteps.Type(f, "txtTag", ItemTag);
                UserSteps.Choose(f, "cboCondition", "Equals");
                ConfigurationFixture.Click(f, "btnSearch");
                var grd = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "grdLineItem");
                if (grd.RowCount > 0)
                {
                    UserSteps.ClickCell(grd, 0, ((DataGridView)grd).Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 2);
                    iFound = G.G_iSetLineId;
                }
                // The double click may already have closed the form; Exit is pressed only while it
                // is still shown, so the run can end.
                if (f.Visible) ConfigurationFixture.Click(f, "btnExit");
            })));
            Assert.True(iFound > 0, "no line item found by its tag");
            Assert.NotEmpty(fx.Rows("SELECT Description FROM NCITEM_TAGS_DTL WHERE Description = '" + ItemTag + "' AND LineIndexId = " + iFound).Rows);
            Assert.Equal(iFound.ToString(), Main.trvProject.SelectedNode.Tag.ToString());
        }
    }
}
