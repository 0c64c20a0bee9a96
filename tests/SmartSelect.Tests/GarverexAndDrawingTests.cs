using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// A Garverex valve (brand 5, model 22 Type Cage Ball, 3 in) sized as in ConfigurationPageTests
    /// and chosen on the sizing page, whose actuator page (frmGarverexActuator) the main window's
    /// actuator command opens.
    /// </summary>
    [Collection("Garverex actuator page")]
    public class GarverexActuatorPageTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;
        private static ConfigurationFixture sized;
        private static List<string> setUpDialogs, lstModels;

        public GarverexActuatorPageTests(ConfigurationFixture fx)
        {
            this.fx = fx;
            if (sized != fx)
            {
                sized = fx;
                setUpDialogs = UiRunner.Run(() =>
                {
                    // The sized valve, then Garverex's brand and model chosen on the sizing page.
                    ConfigurationPageTests.SizeAndChooseAeroflow();
                    object f = ConfigurationFixture.Obj("objfrmSizingSelection");
                    Combo(f, "cboBrand").SelectedValue = 5;
                    lstModels = Enumerable.Range(0, Combo(f, "ComboBox1").ListCount).Select(i => Combo(f, "ComboBox1").GetItemText(i, 0)).ToList();
                    Combo(f, "ComboBox1").SelectedValue = 22;
                    ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                });
            }
        }

        private static C1.Win.C1List.C1Combo Combo(object o, string s) => ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(o, s);

        /// <summary>
        /// D4b: the actuator command opens the Garverex page for the brand-5 valve; a chosen type
        /// fills the page's lists (Input.lib); the choices are saved in GARVEREXACTUATOR and shown
        /// again when the page is opened anew.
        /// </summary>
        [Fact]
        public void GarverexPageSavesTheChosenActuator()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            Assert.Equal(new[] { "Initial Calculation", "Type Cage Ball", "Type Uni Cage", "Type Rotary Ball" }, lstModels);
            int iFailPositions = 0, iSignals = 0;
            string[] shown = null;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                object g = ConfigurationFixture.Obj("objfrmGarverexActuator");
                Combo(g, "cboActuatorType").SelectedValue = 20;
                iFailPositions = Combo(g, "cboFailPosition").ListCount;
                Combo(g, "cboFailPosition").SelectedValue = 2;
                iSignals = Combo(g, "cboLockinLastPosition").ListCount;
                Combo(g, "cboElectricPower").SelectedValue = 102;
                ConfigurationFixture.Type(g, "txtHydrualicPressure", "1500");
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuSizingSelect_Click", null, null);
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                shown = new[] { "cboActuatorType", "cboFailPosition", "cboElectricPower", "txtHydrualicPressure" }
                    .Select(c => ConfigurationFixture.Field<Control>(g, c).Text).ToArray();
            });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            // Input.lib: fail open, fail closed and fail in place; no and yes.
            Assert.Equal((3, 2), (iFailPositions, iSignals));
            DataRow r = fx.Rows("SELECT ValveModel, ActType, ActFailPosition, ActElectricPower, ActHydraulicPressure FROM GARVEREXACTUATOR").Rows[0];
            Assert.Equal(new object[] { 22, 20.0, 2, 102.0, "1500" }, r.ItemArray);
            Assert.Equal(new[] { "Electro-Hydraulic", "Fail Open", "110 V AC", "1500" }, shown);
        }

        /// <summary>
        /// D4b's rules: an air actuator takes the air supply but no hydraulic pressure or electric
        /// power; no actuator clears and locks every option but the torque, and is saved so.
        /// </summary>
        [Fact]
        public void GarverexPageLocksWhatTheActuatorTypeDoesNotTake()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            bool[] air = null, none = null;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                object g = ConfigurationFixture.Obj("objfrmGarverexActuator");
                Func<string, bool> enabled = c => ConfigurationFixture.Field<Control>(g, c).Enabled;
                Combo(g, "cboActuatorType").SelectedValue = 17;
                air = new[] { "txtMinAir", "txtMaxAir", "txtHydrualicPressure", "cboElectricPower", "cboFailPosition" }.Select(enabled).ToArray();
                Combo(g, "cboActuatorType").SelectedValue = 0;
                none = new[] { "cboManufacturer", "cboActuatorAction", "cboFailPosition", "cboExtendedStem", "txtActuatorMake", "txtTorque" }.Select(enabled).ToArray();
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
            });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            Assert.Equal(new[] { true, true, false, false, true }, air);
            Assert.Equal(new[] { false, false, false, false, false, true }, none);
            DataRow r = fx.Rows("SELECT ActType, ActAction, ActFailPosition FROM GARVEREXACTUATOR").Rows[0];
            Assert.Equal(new object[] { 0.0, 0.0, 0 }, r.ItemArray);
        }
    }

    /// <summary>
    /// The drawing page of the reference control valve (ConfigurationPageTests' Aeroflow, 3 in) with
    /// a manual handwheel, as ActuatorPageTests sets it up: it opens only once the actuator is valid.
    /// </summary>
    [Collection("Drawing page")]
    public class DrawingPageTests : IClassFixture<ConfigurationFixture>
    {
        private static ConfigurationFixture sized;
        private static List<string> setUpDialogs;

        public DrawingPageTests(ConfigurationFixture fx)
        {
            if (sized != fx)
            {
                sized = fx;
                setUpDialogs = UiRunner.Run(() =>
                {
                    ConfigurationPageTests.SizeAndChooseAeroflow();
                    ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                    ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(ConfigurationFixture.Obj("objfrmActuator"), "cboActuatorType").SelectedValue = 5;
                    ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                });
            }
        }

        /// <summary>
        /// M48's check (CheckIfDrawingValid): the Drawing command shows the seeded valve's drawing; with Garverex's
        /// brand and model chosen on the sizing page it refuses. Ends of two types, chosen in the sizing page's
        /// lists, are Issue20DrawingTests'.
        /// </summary>
        [Fact]
        public void DrawingIsRefusedWhereNoneFits()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            bool bShown = false;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuDrawing_Click", null, null);
                bShown = ConfigurationFixture.Obj("objfrmDrawing") is Form frm && frm.Visible;
            });
            var refused = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuSizingSelect_Click", null, null);
                object f = ConfigurationFixture.Obj("objfrmSizingSelection");
                ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, "cboBrand").SelectedValue = 5;
                ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(f, "ComboBox1").SelectedValue = 22;
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuDrawing_Click", null, null);
            });
            Assert.True(bShown, "drawing shown");
            Assert.Empty(dialogs);
            Assert.Equal(new[] { "No drawing is available for this selection. Please consult the factory." }, refused.Select(s => s.Substring(s.IndexOf('|') + 1).Trim()));
        }
    }
}
