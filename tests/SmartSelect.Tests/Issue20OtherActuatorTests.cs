using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Issue 20 item 1 for a valve model other than the Aeroflow, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: issue 20 other actuators")]
    public class Issue20OtherActuatorTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20OtherActuatorTests(MainWindowFixture fx) { this.fx = fx; }

        private static string Read() => Issue20ActuatorTests.Shown() + " | " + MainWindowFixture.Field<Control>(Issue20ActuatorTests.Page, "txtTorque").Text;

        /// <summary>
        /// M23 on the user's path for a KAMX (model 2, sized through the sizing page's lists, 3" valve, 60 % trim): the
        /// actuator page's size and spring lists, which KAMX, DLO and the Mallard valves filter by the trim size, are
        /// filled (Input.lib's Actuator_L had rows of no trim size, and the spring list's "ORDER BY [R.Rank]" failed);
        /// spring diaphragm, 20 in and spring 1 chosen in the lists give the torque of the 3" valve at 100 psi shut-off
        /// (ActTorque_L: 400; the KAMX has a torque, not a stem thrust: frmActuator.2.cs CalculateValues) and are saved;
        /// the project opened again from the start page, the item chosen in the tree shows them again, with no error box.
        /// </summary>
        [Fact]
        public void KamxActuatorChosenThroughTheListsIsShownAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = new SizingBrandsTests(fx).Size("Vellatra Controls", "KAMX", out string sLineId, out _);
            string sSizes = null, sSprings = null, sChosen = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuActuator").PerformClick();
                object p = Issue20ActuatorTests.Page;
                void Choose(string sList, string sText) { var c = Issue20ActuatorTests.Combo(p, sList); c.SelectedIndex = Issue20ActuatorTests.Texts(c).IndexOf(sText); }
                Choose("cboActuatorType", "Spring Diaphragm");
                sSizes = string.Join(", ", Issue20ActuatorTests.Texts(Issue20ActuatorTests.Combo(p, "cboActSize")));
                Choose("cboActSize", "20 in");
                sSprings = string.Join(", ", Issue20ActuatorTests.Texts(Issue20ActuatorTests.Combo(p, "cboSpringNo")));
                Choose("cboSpringNo", "1");
                sChosen = Read();
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(("10 in, 13 in, 16 in, 20 in", "1"), (sSizes, sSprings));
            Assert.Equal("KAMX | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II | 1 | 0 | 0 | 0 | 400", sChosen);
            Assert.Equal(new object[] { 1, 33, 1 }, fx.Rows("SELECT ActType, ActSize, ActSpringNo FROM ACTUATOR WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
            lstDialogs.Clear();
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            Assert.Equal(sChosen, Issue20ActuatorTests.Choose(fx, sLineId, "mnuActuator", Read, lstDialogs));
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
        }
    }
}
