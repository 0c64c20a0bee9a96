using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// M23 for the models whose actuator page sizes its own way (the DLO and the CGSV models D Series and S300),
    /// each valve sized through the sizing page's lists (water 100 gpm, 100 to 50 psig, 70 F, 3 in) on a new project.
    /// </summary>
    [Collection("Start and main window: actuator models")]
    public class ActuatorModelsTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ActuatorModelsTests(MainWindowFixture fx) { this.fx = fx; }

        private static object Page => Issue20ActuatorTests.Page;
        private static string Read(bool bMinAir) => Issue20ActuatorTests.Shown() + (bMinAir ? " | " + MainWindowFixture.Field<Control>(Page, "txtMinReqAirPress").Text : "");
        private static string List(string sList) => string.Join(", ", Issue20ActuatorTests.Texts(Issue20ActuatorTests.Combo(Page, sList)));
        private static void Choose(string sList, string sText) { var c = Issue20ActuatorTests.Combo(Page, sList); c.SelectedIndex = Issue20ActuatorTests.Texts(c).IndexOf(sText); }

        /// <summary>
        /// The valve sized, the ribbon's Actuator, the choices made in the lists; returns what the page shows on the first
        /// visit and after the choices, then saves; the project opened again from the start page and the item chosen in
        /// the tree, checks that the page shows the choices again, with no box but the save question. Returns the first
        /// visit's and the chosen values, with the saved ActType, ActSize, ActModel, ShutOff, ActSpringNo, StemThrust, MinReqAirPress.
        /// </summary>
        private (string, string) ChooseSaveAndReopen(string sBrand, string sModel, string[] arrChoices, Func<string> first, bool bMinAir, out string sLineId)
        {
            var lstDialogs = new SizingBrandsTests(fx).Size(sBrand, sModel, out sLineId, out _);
            string sFirst = null, sChosen = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuActuator").PerformClick();
                sFirst = first();
                for (int i = 0; i < arrChoices.Length; i += 2)
                    Choose(arrChoices[i], arrChoices[i + 1]);
                sChosen = Read(bMinAir);
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            lstDialogs.Clear();
            string sRow = string.Join(" ", fx.Rows("SELECT ActType, ActSize, ActModel, ShutOff, ActSpringNo, StemThrust, MinReqAirPress FROM ACTUATOR WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            string sId = sLineId;
            Assert.Equal(sChosen, Issue20ActuatorTests.Choose(fx, sId, "mnuActuator", () => Read(bMinAir), lstDialogs));
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
            return (sFirst, sChosen + " | " + sRow);
        }

        /// <summary>
        /// On one project, in this order (the page keeps state from the items before: a D Series after another model shows
        /// thrust 0 until saved), each model's actuator chosen through its lists shows before saving its sizes, model, spring
        /// and thrust, saved and shown again after the project is opened again.
        /// D Series and S300 (CGSV family) show on the first visit their default type, sizes, model and the stem thrust the
        /// save computes (before: 0 until the project was opened again; the D Series' default type, RTK ST 6100, offered no
        /// size). S300: 100 psi x 2.4 in orifice^2 x 0.785 + 50 lbf seat load + packing 0.15 x 3.1429 x 0.5 in x (0.5 +
        /// 0.5905) in x 1000 psi = 452 + 50 + 257 = 759 lbf.
        /// DLO (Actuator_L family): sized only for the leakage classes its page names (IV and V metal seat, VI soft seat; the
        /// seed's "Class IV" etc. left its thrust 0 and its save said "Input string was not in a correct
        /// format.CalculateValues"): 20 in, spring 1, IV (Metal Seat) give a minimum air of (30 - 15 psig) / 1500 psi x 100
        /// psi shut-off + 15 psig = 16 psig, a bench set of 16 - 12 psig span = 4 psig and a thrust of 4 psig x 165 sq in = 660 lbf.
        /// </summary>
        [Fact]
        public void ActuatorOfEachModelChosenThroughItsListsIsShownBeforeSavingAndAfterTheProjectIsOpenedAgain()
        {
            void Check((string, string) expected, (string, string) actual) { Assert.Equal(expected.Item1, actual.Item1); Assert.Equal(expected.Item2, actual.Item2); }
            Func<string> cgsvFirst = () => string.Join(" | ", Issue20ActuatorTests.Combo(Page, "cboActuatorType").Text, List("cboActSize"), List("cboActuatorModel"), MainWindowFixture.Field<Control>(Page, "txtStemThrust").Text);
            Check(("Piston Cylinder Double Acting | 10 in, 13 in, 16 in, 20 in | 10 in Piston Cylinder Double Acting | 644",
                "D Series | 3 | Piston Cylinder Double Acting | 20 in | 20 in Piston Cylinder Double Acting | Fail Closed | Class II |  | 644 | 0 | 0 | 4 33 0 101 0 644 19"),
                ChooseSaveAndReopen("RTK", "D Series", new[] { "cboActSize", "20 in" }, cgsvFirst, false, out _));
            Check(("Spring Diaphragm | 13 in, 16 in, 20 in | MSD 100 13 in Spring Diaphragm | 759",
                "S300 | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class II |  | 759 | 0 |  | 1 33 39 101 0 759 0"),
                ChooseSaveAndReopen("Vellatra Controls", "S300", new[] { "cboActSize", "20 in" }, cgsvFirst, false, out _));
            Check(("IV (Metal Seat), V (Metal Seat), VI (Soft Seat)", "DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | IV (Metal Seat) | 1 | 660 | 0 | 0 | 16 | 1 33 39 105 1 660 16"),
                ChooseSaveAndReopen("Vellatra Controls", "DLO", new[] { "cboActSize", "20 in", "cboSpringNo", "1" }, () => List("cboShutOffClass"), true, out string sDlo));
            // V (Metal Seat) chosen for it (which lists its sizes again) and 20 in add 25 % to the bench set: (16 - 12) x 1.25
            // = 5 psig, needing 5 + 12 = 17 psig and giving 5 x 165 x 1.25 = 1031 lbf
            string sClassV = null;
            var lstDialogs = fx.Run(() => { Choose("cboShutOffClass", "V (Metal Seat)"); Choose("cboActSize", "20 in"); sClassV = Read(true); Issue20ActuatorTests.Command("mnuSaveItems").PerformClick(); }, null, DialogResult.Yes);
            Assert.Equal("DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | V (Metal Seat) | 1 | 1031 | 0 | 0 | 17", sClassV);
            Assert.Equal("1 33 39 109 1 1031 17", string.Join(" ", fx.Rows("SELECT ActType, ActSize, ActModel, ShutOff, ActSpringNo, StemThrust, MinReqAirPress FROM ACTUATOR WHERE LineIndexId = " + sDlo).Rows[0].ItemArray));
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            Assert.Equal(sClassV, Issue20ActuatorTests.Choose(fx, sDlo, "mnuActuator", () => Read(true), lstDialogs));
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
        }
    }
}
