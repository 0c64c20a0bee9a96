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
