using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.Issue20AccessoriesGarverexTests;
using static SmartSelect.Tests.Issue20ReopenTests;

namespace SmartSelect.Tests
{
    /// <summary>Issue 20's done-when for a Garverex item, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: issue 20 done when")]
    public class Issue20DoneWhenTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20DoneWhenTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>What the item's pages show, each opened from the ribbon: sizing, Garverex actuator, accessories, materials.</summary>
        private static string[] Pages()
        {
            Click("mnuSizingSelect");
            string sSizing = Read(MainWindowFixture.Obj("objfrmSizingSelection"), "cboBrand", "ComboBox1", "ComboBox3", "txtFlowrate1");
            Click("mnuActuator");
            string sActuator = Read(MainWindowFixture.Obj("objfrmGarverexActuator"), "cboActuatorType", "cboActuatorMechanism", "cboElectricPower", "cboManualOverRide", "cboExtendedStem", "txtHydrualicPressure", "cboManufacturer");
            Click("mnuAccessories");
            string sAccessories = Read(MainWindowFixture.Obj("objfrmAccessories"), "cboPositioner_MfrModel", "cboSolenoid_MfrModel", "txtSolenoidQty");
            Click("mnuMaterial");
            return new[] { sSizing, sActuator, sAccessories, Read(MainWindowFixture.Obj("objMaterial"), Issue20ActuatorTests.Materials) };
        }

        /// <summary>
        /// Issue 20's done-when for a Garverex valve (Type Cage Ball, 3", water as Issue20ActuatorTests sizes it) on the user's
        /// path: its electro-hydraulic actuator, a positioner and two solenoid valves, and a 17-4 PH SS plug chosen through
        /// the pages' lists and saved, each page from the ribbon's enabled command. Its drawing is refused by the drawing
        /// check (no Garverex drawings). The sizing page keeps showing the Garverex after each save, and the accessories
        /// page opens after the actuator's save (the save validated the pneumatic actuator page, whose empty shut-off delta P
        /// marked the actuator invalid: 'Please validate the actuator before pricing'). The project opened again from the
        /// start page and from the ribbon shows every choice.
        /// </summary>
        [Fact]
        public void GarverexItemChosenThroughThePagesIsShownAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = new SizingBrandsTests(fx).Size("Garverex", "Type Cage Ball", out string sLineId, out _);
            string[] arrShown = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Click("mnuActuator");
                object g = MainWindowFixture.Obj("objfrmGarverexActuator");
                foreach (var (sList, sText) in new[] { ("cboActuatorType", "Electro-Hydraulic"), ("cboActuatorMechanism", "Rack and Pinion"), ("cboElectricPower", "110 V AC"),
                    ("cboManualOverRide", "Yes"), ("cboExtendedStem", "Yes"), ("cboManufacturer", "Standard") })
                    Choose(g, sList, sText);
                Issue20ActuatorTests.Type(g, "txtHydrualicPressure", "1500");
                Click("mnuSaveItems");
                Click("mnuAccessories");
                object a = MainWindowFixture.Obj("objfrmAccessories");
                Choose(a, "cboPositioner_MfrModel", "Smart Digital Positioner");
                Choose(a, "cboSolenoid_MfrModel", "3-Way Solenoid Valve");
                Issue20ActuatorTests.Type(a, "txtSolenoidQty", "2");
                Click("mnuSaveItems");
                Click("mnuMaterial");
                Choose(MainWindowFixture.Obj("objMaterial"), "cboPlugMaterial", "17-4 PH SS");
                Click("mnuSaveItems");
                Click("mnuDrawing");
                arrShown = Pages();
            }, null, DialogResult.Yes));
            Assert.Equal(new[] { "QUAMEVAN Select|Do you want to save the new line item?", "QUAMEVAN Select|No drawing is available for this selection. Please consult the factory." }, lstDialogs.Select(d => d.Trim()));
            Assert.Equal(new[] { "Garverex | Type Cage Ball | 3 | 100", "Electro-Hydraulic | Rack and Pinion | 110 V AC | Yes | Yes | 1500 | Standard",
                "Smart Digital Positioner | 3-Way Solenoid Valve | 2", "Carbon Steel A216 WCB | 17-4 PH SS | 316 SS | 316 SS" }, arrShown);
            // Input.lib: type 20, mechanism 2, power 102, override and extended stem yes (2, 102), manufacturer 1; positioner 102, solenoid 101; plug 102.
            Assert.Equal("20 2 102 2 102 1500 1 / 102 101 2 / 102", string.Join(" / ", new[] {
                "SELECT ActType, ActMachanism, ActElectricPower, ActManualOveride, ActExtendedStem, ActHydraulicPressure, ActManufacturer FROM GARVEREXACTUATOR",
                "SELECT Positioner_MfrModel, Solenoid_MfrModel, Solenoid_Qty FROM ACCESSORIES", "SELECT PlugMaterial FROM SELECTION" }
                .Select(s => string.Join(" ", fx.Rows(s + " WHERE LineIndexId = " + sLineId).Rows[0].ItemArray))));
            foreach (bool bRibbon in new[] { false, true })
            {
                lstDialogs.Clear();
                Issue20ActuatorTests.Reopen(fx, bRibbon, lstDialogs);
                string[] arrReopened = null;
                lstDialogs.AddRange(fx.Run(() => arrReopened = Pages(), null, DialogResult.No));
                Assert.True(lstDialogs.All(d => d.Contains("Do you want to save")), string.Join(" / ", lstDialogs));
                Assert.Equal(arrShown, arrReopened);
            }
        }
    }
}
