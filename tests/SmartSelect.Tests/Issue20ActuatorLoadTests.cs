using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Issue 20 on a project of its own (new, as the main-window fixture makes it): an item's actuator page opened after the item is loaded.</summary>
    [Collection("Start and main window: issue 20 actuator load")]
    public class Issue20ActuatorLoadTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20ActuatorLoadTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// A saved Aeroflow chosen in the tree, its actuator page merely opened from the ribbon, then its plug material
        /// changed on the materials page and saved from the ribbon: saved (17-4 PH SS, 102, read back from the project
        /// file), the actuator as chosen, with no "Please validate the Sizing/Selection" box (the sizing page's actuator
        /// panel, filled from the leakage class during the page's load, ended the load's flags, and the load marked the item dirty).
        /// </summary>
        [Fact]
        public void OpeningTheActuatorPageOfALoadedItemLetsAnotherPageSave()
        {
            var lstDialogs = new List<string>();
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out string sLineId);
            lstDialogs.AddRange(Issue20ActuatorTests.ChooseActuator(fx, 33, out _, out _));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            lstDialogs.Clear();
            Assert.Equal("Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1683 | 40 | 50",
                Issue20ActuatorTests.Choose(fx, sLineId, "mnuActuator", Issue20ActuatorTests.Shown, lstDialogs));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuMaterial").PerformClick();
                Issue20ActuatorTests.Combo(MainWindowFixture.Obj("objMaterial"), "cboPlugMaterial").SelectedValue = 102;
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
            Assert.Equal(102, fx.Rows("SELECT PlugMaterial FROM SELECTION WHERE LineIndexId = " + sLineId).Rows[0][0]);
            Assert.Equal("104 1 33 39 102 40 50 1683", Issue20ActuatorTests.Saved(fx, sLineId));
        }
    }
}
