using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>Issue 20 item 1 for a Mallard valve, on a project of its own (its first item: a second item's actuator page opens with empty size and spring lists).</summary>
    [Collection("Start and main window: issue 20 Mallard actuator")]
    public class Issue20MallardActuatorTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20MallardActuatorTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// M23 on the user's path for a Mallard M5500 (brand 2, model 5, sized through the sizing page's lists, 3" valve):
        /// its thrust comes from the spring range list (FillTextBoxesForMalard: Actuator_L's Trust), which the page filled
        /// only for other products' ids and not again when the actuator size changed; spring diaphragm, 13 in then 10 in
        /// chosen in the lists give 828 then 552 lbf (effective area 69 and 46 sq in x 12), saved with no box (the bench
        /// set is read from the spring range's text before its first space: "3-15" was no number); the project opened
        /// again from the start page, the item chosen in the tree shows the choice and the thrust again.
        /// </summary>
        [Fact]
        public void MallardActuatorChosenThroughTheListsGetsItsThrustAndIsShownAgain()
        {
            string MallardRead() => Issue20ActuatorTests.Shown() + " | " + MainWindowFixture.Field<Control>(Issue20ActuatorTests.Page, "txtTorque").Text + " | " + Issue20ActuatorTests.Combo(Issue20ActuatorTests.Page, "cboSpringRange").Text;
            var lstDialogs = new SizingBrandsTests(fx).Size("Mallard", "M5500", out string sLineId, out _);
            var lstThrust = new List<string>();
            string sChosen = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuActuator").PerformClick();
                object p = Issue20ActuatorTests.Page;
                void Choose(string sList, string sText) { var c = Issue20ActuatorTests.Combo(p, sList); c.SelectedIndex = Issue20ActuatorTests.Texts(c).IndexOf(sText); }
                Choose("cboActuatorType", "Spring Diaphragm");
                foreach (var sSize in new[] { "13 in", "10 in" })
                {
                    Choose("cboActSize", sSize);
                    lstThrust.Add(MainWindowFixture.Field<Control>(p, "txtStemThrust").Text);
                }
                sChosen = MallardRead();
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(new[] { "828", "552" }, lstThrust);
            Assert.Equal("M5500 | 3 | Spring Diaphragm | 10 in | MSD 100 | Fail Closed | Class II |  | 552 | 0 | 0 | 0 | 3 - 15 psig", sChosen);
            Assert.Equal(new object[] { 1, 30, 1 }, fx.Rows("SELECT ActType, ActSize, ActSpringRange FROM ACTUATOR WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
            lstDialogs.Clear();
            Issue20ActuatorTests.Reopen(fx, false, lstDialogs);
            Assert.Equal(sChosen, Issue20ActuatorTests.Choose(fx, sLineId, "mnuActuator", MallardRead, lstDialogs));
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
        }
    }
}
