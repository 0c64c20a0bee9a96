using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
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
