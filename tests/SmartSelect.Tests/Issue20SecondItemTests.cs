using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Issue 20 item 1 on a project of its own (new, as the main-window fixture makes it): a second valve, and a trim changed after the actuator.</summary>
    [Collection("Start and main window: issue 20 second item")]
    public class Issue20SecondItemTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20SecondItemTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// Two like valves added and sized through the sizing page's lists in one project: the second takes its own
        /// shut-off and design pressure (100 psig, the largest inlet pressure) and temperatures as the first did, so its
        /// actuator needs the same 1683 lbf with class IV shut-off (the previous item's values kept in the boxes were not
        /// written to it: 392 lbf).
        /// </summary>
        [Fact]
        public void SecondValveOfAProjectTakesItsOwnShutOffPressure()
        {
            var lstDialogs = new List<string>();
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out string sFirst);
            lstDialogs.AddRange(Issue20ActuatorTests.ChooseActuator(fx, 33, out _, out _));
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out string sSecond);
            lstDialogs.AddRange(Issue20ActuatorTests.ChooseActuator(fx, 33, out string sSizes, out _));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.NotEqual(sFirst, sSecond);
            Assert.Equal("16 in, 20 in", sSizes);
            // Shut-off pressure, design pressure, shut-off and design temperature as the first's (they were left empty).
            Assert.Equal(new[] { "104 1 33 39 102 40 50 1683 100 100 70 70", "104 1 33 39 102 40 50 1683 100 100 70 70" }, new[] { sFirst, sSecond }.Select(s => Issue20ActuatorTests.Saved(fx, s) + " "
                + string.Join(" ", fx.Rows("SELECT ShutOffPressure, DesignPressure, ShutOffTemp, MaxDesignTemp FROM SELECTION WHERE LineIndexId = " + s).Rows[0].ItemArray)));
        }

        /// <summary>
        /// The trim type changed on the sizing page (105) after the actuator was chosen, calculated again and the
        /// item saved: the ribbon's Actuator opens with no error box (it copied the valve model's default actuator type
        /// to the SPL panel's type list, which is filled for brand 3 only) and shows the chosen actuator sized for the
        /// new trim (1247 lbf).
        /// </summary>
        [Fact]
        public void TrimChangedAfterTheActuatorOpensTheActuatorPage()
        {
            var lstDialogs = new List<string>();
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out string sLineId);
            lstDialogs.AddRange(Issue20ActuatorTests.ChooseActuator(fx, 33, out _, out _));
            string sShown = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuSizingSelect").PerformClick();
                Form f = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                Enumerable.Range(2, 22).Select(n => Issue20ActuatorTests.Combo(f, "ComboBox" + n)).First(c => c.ValueMember == "TrimTypeID").SelectedValue = 105;
                Button btnCalculate = MainWindowFixture.Field<Button>(f, "btnCalculate");
                Assert.True(btnCalculate.Enabled);
                btnCalculate.PerformClick();
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
                Issue20ActuatorTests.Command("mnuActuator").PerformClick();
                sShown = Issue20ActuatorTests.Shown();
            }, null, DialogResult.Yes));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Do you want to save")), string.Join(" / ", lstDialogs));
            Assert.Equal("Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1247 | 40 | 50", sShown);
            Assert.Equal("105 1 33 39 102 40 50 1247", Issue20ActuatorTests.Saved(fx, sLineId));
        }
    }
}
