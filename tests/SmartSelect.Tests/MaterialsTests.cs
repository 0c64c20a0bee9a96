using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;
using static SmartSelect.Tests.UserSteps;

namespace SmartSelect.Tests
{
    /// <summary>The materials page, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: materials")]
    public class MaterialsTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public MaterialsTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// On the user's path: the materials page of a valve sized and saved fills its lists (Input.lib) from the
        /// valve; plug, seat ring and stem chosen as the second of each list are saved in SELECTION by id (102), a design
        /// temperature typed on the sizing page after them keeping them (before: plug and seat ring went back to 101).
        /// </summary>
        [Fact]
        public void MaterialsChosenThroughTheListsAreSaved()
        {
            var lstDialogs = new List<string>();
            lstDialogs.AddRange(AddAeroflow(fx, out string sLineId));
            List<string> lstPlugs = null;
            Func<C1Combo[]> combos = () => ActuatorTests.Materials.Select(c => Combo(MainWindowFixture.Obj("objMaterial"), c)).ToArray();
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuMaterial");
                lstPlugs = Texts(combos()[1]);
                foreach (C1Combo c in combos().Skip(1))
                    UserSteps.ChooseValue(c, 102);
                Press("mnuSizingSelect");
                UserSteps.Type(MainWindowFixture.Obj("objfrmSizingSelection"), "txtMaxTemperature", "200");
                Press("mnuSaveItems");
            }));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(new[] { "316 SS", "17-4 PH SS" }, lstPlugs);
            Assert.Equal(new object[] { 101, 102, 102, 102 }, fx.Rows("SELECT BodyMaterial, PlugMaterial, SeatRingMaterial, StemMaterial FROM SELECTION WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
        }
    }
}
