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
                    // Its ends, 3 in RF flanged (Input.lib), which its model's lists do not offer.
                    DataRow r = MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0];
                    foreach (var kv in new[] { ("InletConnectionSize", 104), ("OutletConnectionSize", 104), ("InletConnectionType", 101), ("OutletConnectionType", 101) })
                        r[kv.Item1] = kv.Item2;
                    ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuActuator_Click", null, null);
                    ConfigurationFixture.Field<C1.Win.C1List.C1Combo>(ConfigurationFixture.Obj("objfrmActuator"), "cboActuatorType").SelectedValue = 5;
                    ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
                });
            }
        }

        private static T F<T>(object o, string s) => ConfigurationFixture.Field<T>(o, s);

        /// <summary>Whether the picture has a stamp (blue text) in the 40 x 16 pixels from x, y.</summary>
        private static bool Stamped(System.Drawing.Bitmap bmp, int x, int y)
        {
            for (int i = x; i < x + 40; i++)
                for (int j = y; j < y + 16; j++)
                    if (bmp.GetPixel(i, j).B > bmp.GetPixel(i, j).R + 40)
                        return true;
            return false;
        }

        /// <summary>
        /// M48: the drawing command shows the valve's drawing (Drawings\AeroflowGlobe.jpg, a blank
        /// placeholder) with its dimensions from Input.lib stamped at their places, and the valve's
        /// data beside it.
        /// </summary>
        [Fact]
        public void DrawingShowsTheValvesDimensionsAndPicture()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            List<string> lstDimensions = null;
            System.Drawing.Size size = default;
            bool[] stamps = null;
            string sSize = null, sInlet = null;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuDrawing_Click", null, null);
                object d = ConfigurationFixture.Obj("objfrmDrawing");
                lstDimensions = F<DataTable>(d, "dTblDimensions").Rows.Cast<DataRow>().Select(r => r["Dimesion"] + " " + r["Value1"]).ToList();
                var bmp = (System.Drawing.Bitmap)F<PictureBox>(d, "pbDrawing").Image;
                size = bmp.Size;
                stamps = new[] { Stamped(bmp, 230, 610), Stamped(bmp, 20, 330), Stamped(bmp, 300, 300) };
                sSize = F<Label>(d, "lblValveSize").Text;
                sInlet = F<Label>(d, "lblInletEndConn").Text;
            });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            // 3 in class 150: face to face A 11.75 in (298 mm), height C 24.25 in (616 mm).
            Assert.Equal(new[] { "A 11.75\r\n[298]", "C 24.25\r\n[616]" }, lstDimensions);
            Assert.Equal(new System.Drawing.Size(521, 669), size);
            Assert.Equal(new[] { true, true, false }, stamps);
            Assert.Equal(("3\"", "3 RF Flanged"), (sSize, sInlet));
        }

        /// <summary>
        /// M48's checks: the seeded valve has a drawing (CheckIfDrawingValid), a Garverex valve has
        /// none; a valve whose ends differ (flanged inlet, butt-weld outlet) gets no drawing and
        /// the page asks to consult the factory.
        /// </summary>
        [Fact]
        public void DrawingIsRefusedWhereNoneFits()
        {
            Assert.True(setUpDialogs.Count == 0, string.Join(" / ", setUpDialogs));
            bool bValid = false, bGarverex = true;
            string sPicture = null;
            DataRow r = MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0];
            var dialogs = UiRunner.Run(() =>
            {
                bValid = ConfigurationFixture.Main.CheckIfDrawingValid();
                r["ProductBrand"] = 5;
                bGarverex = ConfigurationFixture.Main.CheckIfDrawingValid();
                r["ProductBrand"] = 1;
                r["OutletConnectionType"] = 103;
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuDrawing_Click", null, null);
                sPicture = F<string>(ConfigurationFixture.Obj("objfrmDrawing"), "sSrcImgName");
                r["OutletConnectionType"] = 101;
            });
            Assert.Equal((true, false), (bValid, bGarverex));
            Assert.Equal("", sPicture);
            Assert.True(dialogs.Count == 1 && dialogs[0].StartsWith("QUAMEVAN Select|No drawing is available for this selection. Please consult the factory."), string.Join(" / ", dialogs));
        }
    }
}
