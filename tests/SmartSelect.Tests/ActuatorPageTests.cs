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

namespace SmartSelect.Tests
{
    /// <summary>
    /// M23/D4a: the actuator page of the Aeroflow sized and chosen as in ConfigurationPageTests,
    /// with the unbalanced plug trim (UBP, trim type 104, whose stem thrust the page computes)
    /// and the 1.5 in travel of the 3 in size. A project of its own: the accessories tests beside
    /// it leave choices unsaved.
    /// </summary>
    [Collection("Actuator page")]
    public class ActuatorPageJobTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;
        private static ConfigurationFixture sized;
        private static List<string> setUpDialogs;

        public ActuatorPageJobTests(ConfigurationFixture fx)
        {
            this.fx = fx;
            if (sized != fx)
            {
                sized = fx;
                setUpDialogs = UiRunner.Run(() =>
                {
                    ConfigurationPageTests.SizeAndChooseAeroflow();
                    DataRow r = MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0];
                    r["TrimType"] = 104;
                    r["Travel"] = 102;
                    ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                });
            }
        }

        private static object Page => ConfigurationFixture.Obj("objfrmActuator");
        private static C1.Win.C1List.C1Combo Combo(string s) => ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(Page, s);
        private static List<string> Texts(C1.Win.C1List.C1Combo c) => Enumerable.Range(0, c.ListCount).Select(i => c.GetItemText(c.Items[i])).ToList();

        /// <summary>
        /// M23: the page opens from the main window with the spring-diaphragm actuators of the
        /// valve; with leakage class IV the required stem thrust is 1683 lbf (packing 100 + seat
        /// load pi x 2.4 in x (100 psi + 50) + unbalance 0.7854 x 2.4 in^2 x 100 psi), so only
        /// the 16 and 20 in sizes (load limit 20 psi over 105 and 165 sq in) are offered. The
        /// 20 in size and the air supply chosen, the item is valid, ACTUATOR is saved and the
        /// page shows the choice again when it is opened anew.
        /// </summary>
        [Fact]
        public void ActuatorPageSizesASpringDiaphragmActuatorAndSavesIt()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            List<string> lstTypes = null, lstSizes = null;
            string sThrust = null, sFail = null, sModel = null, sSpring = null, sSizeAgain = null, sModelAgain = null;
            bool bInvalid = true;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                lstTypes = Texts(Combo("cboActuatorType"));
                Combo("cboActuatorType").SelectedValue = 1;
                Combo("cboShutOffClass").SelectedValue = 102;
                lstSizes = Texts(Combo("cboActSize"));
                sThrust = ConfigurationFixture.Field<TextBox>(Page, "txtStemThrust").Text;
                Combo("cboActSize").SelectedValue = 33;
                ConfigurationFixture.Type(Page, "txtMinAir", "40");
                ConfigurationFixture.Type(Page, "txtMaxAir", "50");
                sFail = Combo("cboFailPosition").Text;
                sModel = Combo("cboActuatorModel").Text;
                sSpring = Combo("cboSpringNo").Text;
                bInvalid = ConfigurationFixture.Field<TextBox>(Page, "txtInvalidSelection").Visible;
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuItemFactoryNotes_Click", null, null);
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                sSizeAgain = Combo("cboActSize").Text;
                sModelAgain = Combo("cboActuatorModel").Text;
            });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            // Input.lib offers every actuator type for the control-valve models.
            Assert.Equal(7, lstTypes.Count);
            Assert.Contains("Spring Diaphragm", lstTypes);
            Assert.Equal(new[] { "16 in", "20 in" }, lstSizes);
            Assert.Equal("1683", sThrust);
            Assert.Equal(("Fail Closed", "MSD 100 20 in Spring Diaphragm", "12 psig (1)"), (sFail, sModel, sSpring));
            Assert.False(bInvalid);
            // Input.lib: type 1 spring diaphragm, size 33 (20 in), model 39 (MSD 100), spring 1, class IV 102.
            DataRow r = fx.Rows("SELECT ActType, ActSize, ActModel, ActSpringNo, ShutOff, MinAir, MaxAir, StemThrust FROM ACTUATOR").Rows[0];
            Assert.Equal("1 33 39 1 102 40 50 1683", string.Join(" ", r.ItemArray));
            Assert.Equal(("20 in", "MSD 100 20 in Spring Diaphragm"), (sSizeAgain, sModelAgain));
        }

        /// <summary>
        /// M23's check: an available minimum air supply (10 psig) below the least air pressure the
        /// chosen actuator needs (about 19 psig), the item's save says so and does not go ahead.
        /// </summary>
        [Fact]
        public void ActuatorPageRefusesTooLittleAirSupply()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                ConfigurationFixture.Type(Page, "txtMinAir", "10");
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
            });
            // Enough air again, for the other test of this item.
            UiRunner.Run(() => ConfigurationFixture.Type(Page, "txtMinAir", "40"));
            Assert.Contains(dialogs, s => s.Contains("The available minimum air supply is less than the minimum required air pressure"));
            Assert.NotEqual("10", fx.Rows("SELECT MinAir FROM ACTUATOR").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).FirstOrDefault());
        }
    }
}
