using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The actuator-dependent configuration pages of the control valve sized and chosen as in
    /// ConfigurationPageTests (Aeroflow, 3 in): the actuator page, then the accessories and the
    /// drawing, which open only once the actuator is valid. Its own collection: the item has to be
    /// the first the program loads into its pages.
    /// </summary>
    [Collection("Actuator pages")]
    public class ActuatorPageTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;
        private static ConfigurationFixture sized;
        private static List<string> setUpDialogs;

        public ActuatorPageTests(ConfigurationFixture fx)
        {
            this.fx = fx;
            if (sized != fx)
            {
                sized = fx;
                setUpDialogs = UiRunner.Run(() =>
                {
                    ConfigurationPageTests.SizeAndChooseAeroflow();
                    // The actuator: a manual handwheel, which needs no sizing.
                    ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                    F<C1.Win.C1List.C1Combo>(ConfigurationFixture.Obj("objfrmActuator"), "cboActuatorType").SelectedValue = 5;
                    ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                });
            }
        }

        private static T F<T>(object o, string s) => ConfigurationFixture.Field<T>(o, s);
        private static C1.Win.C1List.C1Combo Combo(object o, string s) => F<C1.Win.C1List.C1Combo>(o, s);

        /// <summary>
        /// M24: with a valid actuator the accessories page opens from the main window; a chosen
        /// positioner fills its dependent lists; the other accessories chosen as none, the choices
        /// are saved in ACCESSORIES and shown again when the page is opened anew.
        /// </summary>
        [Fact]
        public void AccessoriesPageSavesTheChosenPositioner()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            int iInputSignals = 0;
            string sModel = null, sInputSignal = null;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuAccessories_Click", null, null);
                object a = ConfigurationFixture.Obj("objfrmAccessories");
                Combo(a, "cboPositioner_MfrModel").SelectedValue = 102;
                iInputSignals = Combo(a, "cboPositioner_InputSignal").ListCount;
                Combo(a, "cboPositioner_InputSignal").SelectedValue = 102;
                foreach (string sCombo in new[] { "cboAirset_MfrModel", "cboTubing_MfrModel", "cboVolumeTank_MfrModel" })
                    Combo(a, sCombo).SelectedIndex = 0;
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuItemFactoryNotes_Click", null, null);
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuAccessories_Click", null, null);
                sModel = Combo(a, "cboPositioner_MfrModel").Text;
                sInputSignal = Combo(a, "cboPositioner_InputSignal").Text;
            });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            Assert.Equal(2, iInputSignals);
            // Input.lib: positioner 102 Smart Digital Positioner, input signal 102 3-15 psig, none is 1.
            DataRow r = fx.Rows("SELECT Positioner_MfrModel, Positioner_InputSignal, Airset_MfrModel, Solenoid_MfrModel FROM ACCESSORIES").Rows[0];
            Assert.Equal(new object[] { 102, 102, 1, 1 }, r.ItemArray);
            Assert.Equal(("Smart Digital Positioner", "3-15 psig"), (sModel, sInputSignal));
        }

        /// <summary>
        /// M24's check: with the tubing choice left empty after a positioner change, the page asks
        /// for every accessory and the item's save does not go ahead.
        /// </summary>
        [Fact]
        public void AccessoriesPageAsksForEveryAccessory()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuAccessories_Click", null, null);
                object a = ConfigurationFixture.Obj("objfrmAccessories");
                Combo(a, "cboPositioner_MfrModel").SelectedValue = 101;
                Combo(a, "cboTubing_MfrModel").SelectedIndex = -1;
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
            });
            Assert.Contains(dialogs, s => s.Contains("Please select all accessories"));
            Assert.NotEqual(101, fx.Rows("SELECT Positioner_MfrModel FROM ACCESSORIES").Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault());
        }
    }
}
