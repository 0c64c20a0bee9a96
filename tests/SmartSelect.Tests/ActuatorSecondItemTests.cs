using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The pages of an item that is not the first the program loads into them, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: actuator second item")]
    public class ActuatorSecondItemTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ActuatorSecondItemTests(MainWindowFixture fx) { this.fx = fx; }

        private static object Page => Issue20ActuatorTests.Page;

        /// <summary>The actuator page as Issue20ActuatorTests.Shown reads it, then the air boxes: max allowed, min required, initial and final bench.</summary>
        private static string ShownWithAir() => Issue20ActuatorTests.Shown() + " | " + string.Join(" | ", new[] { "txtMaxAllowAirPress", "txtMinReqAirPress", "txtInitialBenchSet", "txtFinalBenchSet" }
            .Select(s => MainWindowFixture.Field<Control>(Page, s).Text));

        private string Saved(string sLineId, string sColumns) => string.Join(" ", fx.Rows("SELECT " + sColumns + " FROM ACTUATOR WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);

        /// <summary>
        /// M23 for two Aeroflows of one project (trim 105, 3 in), each actuator chosen through the lists (spring
        /// diaphragm, class IV, 16 in, 40/50 psig air): each shows on its first visit, before saving, its sizes, spring,
        /// thrust (1247 lbf = 100 + pi x 1.859 in x 150 psi + 0.7854 x 1.859^2 in^2 x 100 psi) and air boxes (max 60,
        /// min required 19 = final bench 15 + packing 100 lbf / 105 sq in + 3, to one place; bench 3-15). The second's spring list
        /// was refilled with the value field it kept from the first, and the C1Combo stand-in chose the first spring
        /// while binding, inside the page's guard: no change event, so its air boxes stayed N/A, 0 was saved and a
        /// min air of 10 psig went through. Both are saved and shown again after the project is opened again.
        /// </summary>
        [Fact]
        public void EachAeroflowShowsItsAirBoxesOnItsFirstVisitAndAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = new List<string>();
            var lstLines = new List<string>();
            var lstShown = new List<string>();
            string sLists = null;
            for (int i = 0; i < 2; i++)
            {
                Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, 105, out string sLineId);
                lstLines.Add(sLineId);
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Issue20ActuatorTests.Command("mnuActuator").PerformClick();
                    Issue20ActuatorTests.Combo(Page, "cboActuatorType").SelectedValue = 1;
                    Issue20ActuatorTests.Combo(Page, "cboShutOffClass").SelectedValue = 102;
                    Issue20ActuatorTests.Combo(Page, "cboActSize").SelectedValue = 32;
                    Issue20ActuatorTests.Type(Page, "txtMinAir", "40");
                    Issue20ActuatorTests.Type(Page, "txtMaxAir", "50");
                    sLists = string.Join(", ", Issue20ActuatorTests.Texts(Issue20ActuatorTests.Combo(Page, "cboActSize"))) + " / " + string.Join(", ", Issue20ActuatorTests.Texts(Issue20ActuatorTests.Combo(Page, "cboSpringNo")));
                    lstShown.Add(ShownWithAir());
                    Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
                }, null, DialogResult.Yes));
            }
            var lstRefused = fx.Run(() =>
            {
                Issue20ActuatorTests.Type(Page, "txtMinAir", "10");
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("13 in, 16 in, 20 in / 12 psig (1)", sLists);
            string sExpected = "Aeroflow | 3 | Spring Diaphragm | 16 in | MSD 100 16 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1247 | 40 | 50 | 60 | 19 | 3 | 15";
            Assert.Equal(new[] { sExpected, sExpected }, lstShown);
            Assert.Contains(lstRefused, s => s.Contains("The available minimum air supply is less than the minimum required air pressure"));
            Assert.Equal(new[] { "32 1 1247 40 60 19 3 15", "32 1 1247 40 60 19 3 15" }, lstLines.Select(s => Saved(s, "ActSize, ActSpringNo, StemThrust, MinAir, MaxAllowAirPress, MinReqAirPress, InitialBenchSet, FinalBenchSet")));
            lstDialogs.Clear();
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            Assert.Equal(new[] { sExpected, sExpected }, lstLines.Select(s => Issue20ActuatorTests.Choose(fx, s, "mnuActuator", ShownWithAir, lstDialogs)));
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
        }

        /// <summary>
        /// <summary>
        /// M23 for a Mallard M5500 added (ribbon Add control valve) to a project opened again from the start page: the
        /// page's lists still named the value fields of the project's Aeroflow, so the C1Combo stand-in chose the fail
        /// position list's first row while binding, inside the page's guard, and the sizes, springs and models, which
        /// that change fills, stayed empty (thrust 0, saved as 1 0 0 0 0). Now its 10-20 in sizes, spring range and
        /// model are offered, 20 in gives 1980 lbf (effective area 165 sq in x 12 psi), saved; the Aeroflow chosen
        /// again in the tree shows its actuator and air boxes as before.
        /// </summary>
        [Fact]
        public void MallardAddedToAProjectOpenedAgainGetsItsActuatorLists()
        {
            var lstDialogs = new List<string>();
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, 105, out string sAeroflow);
            lstDialogs.AddRange(Issue20ActuatorTests.ChooseActuator(fx, 32, out _, out _));
            string sAeroflowShown = null, sLists = null, sChosen = null;
            lstDialogs.AddRange(fx.Run(() => sAeroflowShown = ShownWithAir(), null, DialogResult.No));
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            lstDialogs.AddRange(new SizingBrandsTests(fx).Size("Mallard", "M5500", out string sLineId, out _));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuActuator").PerformClick();
                sLists = string.Join(" / ", new[] { "cboActSize", "cboSpringRange", "cboActuatorModel" }.Select(c => string.Join(", ", Issue20ActuatorTests.Texts(Issue20ActuatorTests.Combo(Page, c)))));
                var cboSize = Issue20ActuatorTests.Combo(Page, "cboActSize");
                cboSize.SelectedIndex = cboSize.ListCount - 1;
                sChosen = Issue20ActuatorTests.Shown();
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            Assert.Equal("10 in, 13 in, 16 in, 20 in / 3 - 15 psig / MSD 100", sLists);
            Assert.Equal("M5500 | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II |  | 1980 | 0 | 0", sChosen);
            Assert.Equal("1 33 39 1 1980", Saved(sLineId, "ActType, ActSize, ActModel, ActSpringRange, StemThrust"));
            Assert.Equal(sAeroflowShown, Issue20ActuatorTests.Choose(fx, sAeroflow, "mnuActuator", ShownWithAir, lstDialogs));
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
        }

        /// <summary>
        /// An Aeroflow chosen in the tree after a DLO item: the sizing page lays the Aeroflow's lists out on the combos
        /// that held the DLO's, and compared each new list with the one the combo held by that one's id column ("Column
        /// 'PackingID' does not belong to table", the same for 'TrimFormID'); now it shows the Aeroflow's trim type with no box.
        /// </summary>
        [Fact]
        public void AeroflowChosenInTheTreeAfterADloShowsItsListsWithNoBox()
        {
            var lstDialogs = new List<string>();
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, 105, out string sAeroflow);
            lstDialogs.AddRange(new SizingBrandsTests(fx).Size("Vellatra Controls", "DLO", out _, out _));
            object f = MainWindowFixture.Obj("objfrmSizingSelection");
            string sTrimType = Issue20ActuatorTests.Choose(fx, sAeroflow, "mnuSizingSelect",
                () => Enumerable.Range(2, 22).Select(n => Issue20ActuatorTests.Combo(f, "ComboBox" + n)).First(c => c.ValueMember == "TrimTypeID").Text, lstDialogs);
            Assert.Equal("Flow Down Low Recovery", sTrimType);
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
        }
    }
}
