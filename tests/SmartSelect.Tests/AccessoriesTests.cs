using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.UserSteps;

namespace SmartSelect.Tests
{
    /// <summary>The accessories page of Aeroflows and a KAMX sized on a new project of its own (start page New).</summary>
    [Collection("Start and main window: accessories")]
    public class AccessoriesTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public AccessoriesTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>A sized Aeroflow's accessories page, opened from the ribbon (after its actuator page, which it needs), where act chooses; then saved.</summary>
        private List<string> Accessories(out string sItem, System.Action<object> act, (string, DialogResult) box)
        {
            var lstDialogs = AddAeroflow(fx, out sItem);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuActuator");
                Press("mnuAccessories");
                act(Obj("objfrmAccessories"));
                Press("mnuSaveItems");
            }, null, box));
            return lstDialogs;
        }

        /// <summary>The page's check: a solenoid valve chosen with a quantity of 0 in its box, the item's save asks for the solenoid's quantity and does not go ahead.</summary>
        [Fact]
        public void AccessoriesPageRefusesASolenoidQuantityOfZero()
        {
            var lstDialogs = Accessories(out string sItem, a =>
            {
                Choose(a, "cboSolenoid_MfrModel", "3-Way Solenoid Valve");
                Type(a, "txtSolenoidQty", "0");
            }, ("The solenoid quantity cannot be blank or zero", DialogResult.OK));
            Assert.Contains(lstDialogs, d => d.Contains("Solenoid"));
            Assert.Empty(fx.Rows("SELECT * FROM ACCESSORIES WHERE Solenoid_MfrModel = 101 AND LineIndexId = " + sItem).Rows);
        }

        /// <summary>The page's check: a lock-up valve with a dash typed for its set pressure, the item's save tells the set pressure's range and does not go ahead.</summary>
        [Fact]
        public void AccessoriesPageRefusesADashForTheLockupSetPressure()
        {
            var lstDialogs = Accessories(out string sItem, a =>
            {
                Choose(a, "cboLockupValve_MfrModel", "Lock-up Valve");
                Type(a, "txtLockupValve_SetPressure", "-");
            }, ("The set pressure is limited to the range 30 to 60", DialogResult.OK));
            Assert.Contains(lstDialogs, d => d.Contains("The set pressure is limited to the range 30 to 60"));
            Assert.Empty(fx.Rows("SELECT * FROM ACCESSORIES WHERE LockupValve_MfrModel = 101 AND LineIndexId = " + sItem).Rows);
        }

        /// <summary>The page's check: with the tubing choice left empty after a positioner change, the page asks for every accessory and the item's save does not go ahead.</summary>
        [Fact]
        public void AccessoriesPageAsksForEveryAccessory()
        {
            var lstDialogs = Accessories(out string sItem, a =>
            {
                Choose(a, "cboPositioner_MfrModel", "Electro-Pneumatic Positioner");
                // Emptied as a user empties its text, which the stand-in's combo (Mono's ComboBox) does not take as no choice.
                Reachable(Combo(a, "cboTubing_MfrModel"));
                Combo(a, "cboTubing_MfrModel").SelectedIndex = -1;
            }, ("Please select all accessories", DialogResult.OK));
            Assert.Contains(lstDialogs, d => d.Contains("Please select all accessories"));
            Assert.Empty(fx.Rows("SELECT * FROM ACCESSORIES WHERE Positioner_MfrModel = 101 AND LineIndexId = " + sItem).Rows);
        }

        /// <summary>
        /// For a Mallard M5500 (brand 2, the one whose page shows the pressure controller): the pressure controller chosen
        /// in its list fills its action, input signal, mode, mounting, options and output lists and builds its order code (the
        /// page looked its dependent lists up under Accessories_Ref's 'PressureController', and its list offered only the none
        /// entry, 1), saved in ACCESSORIES. Then a desuperheater added and its own accessories page's positioner saved in DSHACCESSORIES
        /// (the page, reused, read the columns DSHACCESSORIES lacked: 'Column 'CustomTubing_MfrModel' does not belong to table').
        /// </summary>
        [Fact]
        public void MallardPressureControllerChosenInItsListIsSavedWithItsOrderCode()
        {
            string[] arrLists = { "cboPressController_Action", "cboPressController_InputSignal", "cboPressController_Mode", "cboPressController_Mounting", "cboPressController_Options", "cboPressController_Output" };
            var lstDialogs = AddSizedValve(fx, "Mallard", "M5500", out string sItem);
            string sShown = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuActuator");
                Press("mnuAccessories");
                object a = Obj("objfrmAccessories");
                Choose(a, "cboPressController_MfrModel", "Pressure Controller");
                sShown = string.Join(" | ", arrLists.Select(s => Combo(a, s).Text)) + " | " + Read(a, "txtPressContrOrderCode", "txtPressControllerQty");
                Press("mnuSaveItems");
                PressMenu(Tree.Nodes[0], "cntmnuAddDSH");
                DesuperheaterTests.Fill(new[] { "1000", "10", "300", "200", "20", "50" });
                foreach (string s in new[] { "mnuSaveItems", "mnuActuator", "mnuSaveItems", "mnuAccessories" })
                    Press(s);
                Choose(Obj("objfrmAccessories"), "cboPositioner_MfrModel", "Smart Digital Positioner");
                Press("mnuSaveItems");
            }, null, LetGo));
            Assert.Equal("Direct | 3-15 psig | Proportional | Yoke | None | 3-15 psig | PC1D1NY | 1", sShown);
            // Input.lib: the pressure controller 101 and each of its lists' 101.
            Assert.Equal("101 101 101 101 101 101 101 1 PC1D1NY", string.Join(" ", fx.Rows("SELECT PressController_MfrModel, " + string.Join(", ", arrLists.Select(s => s.Substring(3)))
                + ", PressController_Qty, PressControllerOrderCode FROM ACCESSORIES WHERE LineIndexId = " + sItem).Rows[0].ItemArray));
            Assert.Equal("102", Convert.ToString(fx.Rows("SELECT Positioner_MfrModel FROM DSHACCESSORIES WHERE LineIndexId = " + Tree.SelectedNode.Tag).Rows[0][0]));
        }

        /// <summary>
        /// For a KAMX (model 2; the DLO and DBOY, 3 and 4, take the same path), sized through the sizing page's lists
        /// and its actuator through the actuator page's: each accessory chosen in its list, the limit switch's contacts rating
        /// among the lists its choice fills, is saved with no box (ReopenedProjectTests shows such choices again after a reopen; the page read
        /// five order-code tables Input.lib lacked, 'Cannot find column [Positioner_MfrModelID]', and its limit switch and
        /// airset found no dependent lists under Accessories_Ref's 'Limit Switch' and 'Air Set', so the save asked for every accessory).
        /// </summary>
        [Fact]
        public void KamxAccessoriesChosenInTheListsAreSaved()
        {
            string[] arrLists = { "cboPositioner_MfrModel", "cboPos_PositionFeedback", "cboLimitSwitch_MfrModel", "cboLimitSwitch_ContactsRating", "cboAirset_MfrModel", "cboSolenoid_MfrModel", "cboTubing_MfrModel", "cboTubing_Fittings_Matl" };
            var lstDialogs = AddSizedValve(fx, "Vellatra Controls", "KAMX", out string sItem, f => Choose(f, SizingList(f, "ShutOffID").Name, "Class IV"));
            lstDialogs.AddRange(ActuatorTests.ChooseActuator(fx, 33));
            string sChosen = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuAccessories");
                object a = Obj("objfrmAccessories");
                foreach (var (sList, sText) in new[] { ("cboPositioner_MfrModel", "Smart Digital Positioner"), ("cboPos_PositionFeedback", "4-20 mA Feedback"), ("cboLimitSwitch_MfrModel", "Mechanical Limit Switch Box"),
                    ("cboLimitSwitch_ContactsRating", "5 A 250 VAC"), ("cboAirset_MfrModel", "Filter Regulator"), ("cboSolenoid_MfrModel", "3-Way Solenoid Valve"), ("cboTubing_MfrModel", "3/8 SST Std"), ("cboTubing_Fittings_Matl", "316 SS") })
                    Choose(a, sList, sText);
                sChosen = string.Join(" | ", arrLists.Select(s => Combo(a, s).Text));
                Press("mnuSaveItems");
            }));
            Assert.Equal("Smart Digital Positioner | 4-20 mA Feedback | Mechanical Limit Switch Box | 5 A 250 VAC | Filter Regulator | 3-Way Solenoid Valve | 3/8 SST Std | 316 SS", sChosen);
            // Input.lib: positioner 102, feedback 102, limit switch 101, contacts 101, airset 101, solenoid 101, tubing 5, fittings 101.
            Assert.Equal("102 102 101 101 101 101 5 101", string.Join(" ", fx.Rows("SELECT " + string.Join(", ", arrLists.Select(s => s.Substring(3))) + " FROM ACCESSORIES WHERE LineIndexId = " + sItem).Rows[0].ItemArray));
            // Its 22-character order code: K, Globe G, ANSI A (the sizing page), the actuator page's N, Z, Z, Z at the 12th to 15th (no DR model,
            // spring, handwheel or orientation letter for it), the positioner 2, limit switch 1, airset 1, solenoid X (no voltage), tubing 1
            // at the 17th to 21st, no lock-up valve 0; the same after other items (the actuator page kept their lists: 0, 0, 0, Z).
            string sCode = Convert.ToString(fx.Rows("SELECT OrderCode FROM SELECTION WHERE LineIndexId = " + sItem).Rows[0][0]);
            Assert.Equal("KGA00000000NZZZ0211X10", sCode);
            NoErrorBox(lstDialogs);
        }

        /// <summary>The order code of a DLO, the first item of a project of its own (new, as the main-window fixture makes it).</summary>
        [Collection("Start and main window: accessories DLO")]
        public class Dlo : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public Dlo(MainWindowFixture fx) { this.fx = fx; }

            /// <summary>
            /// The order code of a DLO (model 3; the DBOY, 4, takes the same path), sized through the sizing page's lists, its actuator
            /// and a positioner chosen through their pages: 21 characters (the sizing page built none for models 2-4), D, Globe G,
            /// ANSI A, the actuator's minimum air B at the 14th, the positioner 2 at the 16th, the others none (0), saved and shown
            /// on the sizing page.
            /// </summary>
            [Fact]
            public void DloOrderCodeIsBuiltByItsPages()
            {
                var lstDialogs = AddSizedValve(fx, "Vellatra Controls", "DLO", out string sItem);
                string sShown = null;
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuActuator");
                    foreach (var (sList, sText) in new[] { ("cboActuatorType", "Spring Diaphragm"), ("cboShutOffClass", "IV (Metal Seat)"), ("cboActSize", "20 in"), ("cboSpringNo", "1") })
                        Choose(ActuatorTests.Page, sList, sText);
                    Press("mnuSaveItems");
                    Press("mnuAccessories");
                    Choose(Obj("objfrmAccessories"), "cboPositioner_MfrModel", "Smart Digital Positioner");
                    Press("mnuSaveItems");
                    Press("mnuSizingSelect");
                    sShown = Read(Obj("objfrmSizingSelection"), "txtOrderCode");
                }));
                Assert.Equal("DGA0000000000B0200000", sShown);
                Assert.Equal(sShown, fx.Rows("SELECT OrderCode FROM SELECTION WHERE LineIndexId = " + sItem).Rows[0][0]);
            }
        }
    }
}
