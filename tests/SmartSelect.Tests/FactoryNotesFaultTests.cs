using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The item's factory notes under the RTK profile brand (its own main window and project, run last as the opened alternate's).</summary>
    [Collection("Start and main window: saved RTK alternate")]
    public class RtkFactoryNotesTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public RtkFactoryNotesTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// A sized valve and its alternate, which takes the profile's brand (RTK, 3), are saved with no box: the notes
        /// of the new alternate carry the PRIVEVIO review flag that the notes' check on save reads for brand 3.
        /// </summary>
        [Fact]
        public void RtkAlternateIsSavedWithoutAFactoryNotesError()
        {
            var lstDialogs = new List<string>();
            string sAlternate = OpenedAlternateTests.SavedValveAndAlternateReopened(fx, lstDialogs);
            Assert.True(lstDialogs.TrueForAll(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("3", fx.Rows("SELECT ProductBrand FROM SELECTION WHERE LineIndexId = " + sAlternate).Rows[0][0].ToString());
        }
    }

    /// <summary>The QA plan of a Garverex valve (brand 5, model 22) made as in GarverexActuatorPageTests.</summary>
    [Collection("Factory notes of a Garverex valve")]
    public class FactoryNotesFaultTests : IClassFixture<ConfigurationFixture>
    {
        /// <summary>
        /// The QA plan opens with no box on a Garverex valve, whose model has no default notes: the empty notes of the
        /// library keep their LineIndexId a whole number, as the item's notes they are merged into.
        /// </summary>
        [Fact]
        public void GarverexQaPlanOpensWithoutError()
        {
            var lstDialogs = UiRunner.Run(() =>
            {
                ConfigurationPageTests.SizeAndChooseAeroflow();
                object f = ConfigurationFixture.Obj("objfrmSizingSelection");
                ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, "cboBrand").SelectedValue = 5;
                ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, "ComboBox1").SelectedValue = 22;
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuItemFactoryNotes_Click", null, null);
            });
            Assert.True(lstDialogs.Count == 0, string.Join(" / ", lstDialogs));
            Assert.Equal(5, ConfigurationFixture.G.G_iBrandID);
            Assert.NotNull(ConfigurationFixture.Obj("objfrmItemFactoryNotes"));
        }
    }
}
