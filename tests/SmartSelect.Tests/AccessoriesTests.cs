using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.UserSteps;

namespace SmartSelect.Tests
{
    /// <summary>M24/D4d, the accessories page of Aeroflows sized on a new project of its own (start page New).</summary>
    [Collection("Start and main window: accessories")]
    public class AccessoriesTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public AccessoriesTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>A sized Aeroflow's accessories page, opened from the ribbon (after its actuator page, which it needs), where act chooses; then saved.</summary>
        private List<string> Accessories(out string sItem, System.Action<object> act)
        {
            var lstDialogs = AddAeroflow(fx, out sItem);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuActuator");
                Press("mnuAccessories");
                act(Obj("objfrmAccessories"));
                Press("mnuSaveItems");
            }));
            return lstDialogs;
        }

        /// <summary>
        /// M24/D4d: an Aeroflow's accessories, a smart positioner (3-15 psig) and two 3-way solenoid valves, chosen in the
        /// page's lists and quantity box with no error box, are saved in ACCESSORIES.
        /// </summary>
        [Fact]
        public void AccessoriesChosenInTheListsAreSaved()
        {
            bool bQtyOnPage = false;
            var lstDialogs = Accessories(out string sItem, a =>
            {
                Choose(a, "cboPositioner_MfrModel", "Smart Digital Positioner");
                Choose(a, "cboPositioner_InputSignal", "3-15 psig");
                Choose(a, "cboSolenoid_MfrModel", "3-Way Solenoid Valve");
                Control txtQty = Field<Control>(a, "txtSolenoidQty");
                bQtyOnPage = txtQty.FindForm() == a && txtQty.Enabled;
                Type(a, "txtSolenoidQty", "2");
            });
            Assert.True(lstDialogs.All(d => d.Contains("Do you want to save the")), string.Join(" / ", lstDialogs));
            Assert.True(bQtyOnPage);
            // Input.lib: positioner 102, input signal 102, solenoid 101.
            Assert.Equal("102 102 101 2 1", string.Join(" ", fx.Rows("SELECT Positioner_MfrModel, Positioner_InputSignal, Solenoid_MfrModel, Solenoid_Qty, Pos_Qty FROM ACCESSORIES WHERE LineIndexId = " + sItem).Rows[0].ItemArray));
        }

        /// <summary>M24's check: a solenoid valve chosen with a quantity of 0 in its box, the item's save asks for the solenoid's quantity and does not go ahead.</summary>
        [Fact]
        public void AccessoriesPageRefusesASolenoidQuantityOfZero()
        {
            var lstDialogs = Accessories(out string sItem, a =>
            {
                Choose(a, "cboSolenoid_MfrModel", "3-Way Solenoid Valve");
                Type(a, "txtSolenoidQty", "0");
            });
            Assert.Contains(lstDialogs, d => d.Contains("Solenoid"));
            Assert.Empty(fx.Rows("SELECT * FROM ACCESSORIES WHERE Solenoid_MfrModel = 101 AND LineIndexId = " + sItem).Rows);
        }

        /// <summary>M24's check: with the tubing choice left empty after a positioner change, the page asks for every accessory and the item's save does not go ahead.</summary>
        [Fact]
        public void AccessoriesPageAsksForEveryAccessory()
        {
            var lstDialogs = Accessories(out string sItem, a =>
            {
                Choose(a, "cboPositioner_MfrModel", "Electro-Pneumatic Positioner");
                Combo(a, "cboTubing_MfrModel").SelectedIndex = -1;
            });
            Assert.Contains(lstDialogs, d => d.Contains("Please select all accessories"));
            Assert.Empty(fx.Rows("SELECT * FROM ACCESSORIES WHERE Positioner_MfrModel = 101 AND LineIndexId = " + sItem).Rows);
        }
    }
}
