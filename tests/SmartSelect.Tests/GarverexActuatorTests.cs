using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.UserSteps;

namespace SmartSelect.Tests
{
    /// <summary>The Garverex actuator page of a Garverex valve (Type Cage Ball) sized on a new project of its own.</summary>
    [Collection("Start and main window: Garverex actuator")]
    public class GarverexActuatorTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public GarverexActuatorTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>What the item's pages show, each opened from the ribbon: sizing, Garverex actuator, accessories, materials.</summary>
        private static string[] Pages()
        {
            Press("mnuSizingSelect");
            string sSizing = Read(Obj("objfrmSizingSelection"), "cboBrand", "ComboBox1", "ComboBox3", "txtFlowrate1");
            Press("mnuActuator");
            string sActuator = Read(Obj("objfrmGarverexActuator"), "cboActuatorType", "cboActuatorMechanism", "cboElectricPower", "cboManualOverRide", "cboExtendedStem", "txtHydrualicPressure", "cboManufacturer");
            Press("mnuAccessories");
            string sAccessories = Read(Obj("objfrmAccessories"), "cboPositioner_MfrModel", "cboSolenoid_MfrModel", "txtSolenoidQty");
            Press("mnuMaterial");
            return new[] { sSizing, sActuator, sAccessories, Read(Obj("objMaterial"), ActuatorTests.Materials) };
        }

        /// <summary>
        /// For a Garverex valve (Type Cage Ball, 3", water as UserSteps.SizeOnPage sizes it) on the user's
        /// path: its electro-hydraulic actuator, a positioner and two solenoid valves, and a 17-4 PH SS plug chosen through
        /// the pages' lists and saved, each page from the ribbon's enabled command. Its drawing is refused by the drawing
        /// check (no Garverex drawings). The sizing page keeps showing the Garverex after each save, and the accessories
        /// page opens after the actuator's save (the save validated the pneumatic actuator page, whose empty shut-off delta P
        /// marked the actuator invalid: 'Please validate the actuator before pricing'). The project opened again (on a new
        /// start, from the start page's recent link; ReopenedProjectTests takes the ribbon's way too) shows every choice: the
        /// Garverex page's own load of its saved choices.
        /// </summary>
        [Fact]
        public void GarverexItemChosenThroughThePagesIsShownAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = AddSizedValve(fx, "Garverex", "Type Cage Ball", out string sLineId);
            string[] arrShown = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuActuator");
                object g = Obj("objfrmGarverexActuator");
                foreach (var (sList, sText) in new[] { ("cboActuatorType", "Electro-Hydraulic"), ("cboActuatorMechanism", "Rack and Pinion"), ("cboElectricPower", "110 V AC"),
                    ("cboManualOverRide", "Yes"), ("cboExtendedStem", "Yes"), ("cboManufacturer", "Standard") })
                    Choose(g, sList, sText);
                Type(g, "txtHydrualicPressure", "1500");
                Press("mnuSaveItems");
                Press("mnuAccessories");
                object a = Obj("objfrmAccessories");
                Choose(a, "cboPositioner_MfrModel", "Smart Digital Positioner");
                Choose(a, "cboSolenoid_MfrModel", "3-Way Solenoid Valve");
                Type(a, "txtSolenoidQty", "2");
                Press("mnuSaveItems");
                Press("mnuMaterial");
                Choose(Obj("objMaterial"), "cboPlugMaterial", "17-4 PH SS");
                Press("mnuSaveItems");
                Press("mnuDrawing");
                arrShown = Pages();
            }, null, ("No drawing is available for this selection", DialogResult.OK)));
            Assert.Equal(new[] { "QUAMEVAN Select|Do you want to save the new line item?", "QUAMEVAN Select|No drawing is available for this selection. Please consult the factory." }, lstDialogs.Select(d => d.Trim()));
            Assert.Equal(new[] { "Garverex | Type Cage Ball | 3 | 100", "Electro-Hydraulic | Rack and Pinion | 110 V AC | Yes | Yes | 1500 | Standard",
                "Smart Digital Positioner | 3-Way Solenoid Valve | 2", "Carbon Steel A216 WCB | 17-4 PH SS | 316 SS | 316 SS" }, arrShown);
            // Input.lib: type 20, mechanism 2, power 102, override and extended stem yes (2, 102), manufacturer 1; positioner 102, solenoid 101; plug 102.
            Assert.Equal("20 2 102 2 102 1500 1 / 102 101 2 / 102", string.Join(" / ", new[] {
                "SELECT ActType, ActMachanism, ActElectricPower, ActManualOveride, ActExtendedStem, ActHydraulicPressure, ActManufacturer FROM GARVEREXACTUATOR",
                "SELECT Positioner_MfrModel, Solenoid_MfrModel, Solenoid_Qty FROM ACCESSORIES", "SELECT PlugMaterial FROM SELECTION" }
                .Select(s => string.Join(" ", fx.Rows(s + " WHERE LineIndexId = " + sLineId).Rows[0].ItemArray))));
            lstDialogs.Clear();
            Reopen(fx, false, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Item(sLineId)));
            string[] arrReopened = null;
            lstDialogs.AddRange(fx.Run(() => arrReopened = Pages()));
            NoErrorBox(lstDialogs);
            Assert.Equal(arrShown, arrReopened);
        }

        /// <summary>
        /// The page's rules: an air actuator takes the air supply but no hydraulic pressure or electric power; no actuator clears
        /// and locks every option but the torque, and is saved so.
        /// </summary>
        [Fact]
        public void GarverexPageLocksWhatTheActuatorTypeDoesNotTake()
        {
            var lstDialogs = AddSizedValve(fx, "Garverex", "Type Cage Ball", out string sLineId);
            bool[] air = null, none = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuActuator");
                object g = Obj("objfrmGarverexActuator");
                bool[] Enabled(params string[] arr) => arr.Select(c => Field<Control>(g, c).Enabled).ToArray();
                UserSteps.ChooseValue(Combo(g, "cboActuatorType"), 17);
                air = Enabled("txtMinAir", "txtMaxAir", "txtHydrualicPressure", "cboElectricPower", "cboFailPosition");
                UserSteps.ChooseValue(Combo(g, "cboActuatorType"), 0);
                none = Enabled("cboManufacturer", "cboActuatorAction", "cboFailPosition", "cboExtendedStem", "txtActuatorMake", "txtTorque");
                Press("mnuSaveItems");
            }));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(new[] { true, true, false, false, true }, air);
            Assert.Equal(new[] { false, false, false, false, false, true }, none);
            Assert.Equal(new object[] { 0.0, 0.0, 0 }, fx.Rows("SELECT ActType, ActAction, ActFailPosition FROM GARVEREXACTUATOR WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
        }
    }
}
