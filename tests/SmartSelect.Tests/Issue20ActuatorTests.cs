using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Issue 20 on a new project of its own (start page New, as the main-window fixture makes it): valves sized
    /// and chosen through the sizing page's lists, their actuator and materials through those pages' lists, saved,
    /// and the project opened again from the start page's recent list and from the ribbon.
    /// </summary>
    [Collection("Start and main window: issue 20 actuator")]
    public class Issue20ActuatorTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20ActuatorTests(MainWindowFixture fx) { this.fx = fx; }

        internal static TreeView Tree => MainWindowFixture.Field<TreeView>(MainWindowFixture.Main, "trvProject");
        internal static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(MainWindowFixture.Main, sName);
        internal static object Page => MainWindowFixture.Obj("objfrmActuator");
        internal static C1Combo Combo(object f, string s) => MainWindowFixture.Field<C1Combo>(f, s);
        internal static List<string> Texts(C1Combo c) => Enumerable.Range(0, c.ListCount).Select(i => c.GetItemText(c.Items[i])).ToList();
        internal static readonly string[] Materials = { "cboBodyMaterial", "cboPlugMaterial", "cboSeatRingMaterial", "cboStemMaterial" };

        /// <summary>Types into a box of a page and leaves it, as a user does.</summary>
        internal static void Type(object f, string sBox, string sText)
        {
            Control c = MainWindowFixture.Field<Control>(f, sBox);
            MainWindowFixture.Call(c, "OnEnter", EventArgs.Empty);
            c.Text = sText;
            MainWindowFixture.Call(c, "OnLeave", EventArgs.Empty);
        }

        /// <summary>
        /// A control valve added from the ribbon, sized on its page: Aeroflow (brand 1) water 100 gpm 100 to 50 psig at
        /// 70 F in 3" schedule 40 pipe, a 3" valve of the given trim type (or the page's default), calculated and
        /// saved. Returns the trim types offered and the item's line id.
        /// </summary>
        internal static List<string> NewAeroflow(MainWindowFixture fx, List<string> lstDialogs, int? iTrimType, out string sLineId)
        {
            List<string> lstTrimTypes = null;
            lstDialogs.AddRange(fx.Run(() => Command("mnuAddNewCV").PerformClick(), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Form f = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                MainWindowFixture.Call(f, "cboSizeUOM_Close", null, EventArgs.Empty);
                foreach (var kv in new Dictionary<string, object> { { "cboBrand", 1 }, { "ComboBox1", 1 }, { "cboFluidType", 1 }, { "cboFluidName", 38 },
                    { "cboFlowRateUnit", "gpm" }, { "cboPipeInSize", 104 }, { "cboPipeOutSize", 104 }, { "cboPipeInSch", 1 }, { "cboPipeOutSch", 1 }, { "ComboBox3", 104 } })
                    Combo(f, kv.Key).SelectedValue = kv.Value;
                C1Combo cboTrimType = Enumerable.Range(2, 22).Select(n => Combo(f, "ComboBox" + n)).First(c => c.ValueMember == "TrimTypeID");
                lstTrimTypes = Texts(cboTrimType);
                if (iTrimType != null)
                    cboTrimType.SelectedValue = iTrimType.Value;
                foreach (var kv in new Dictionary<string, string> { { "txtAllowableSPL", "85" }, { "txtFlowrate1", "100" }, { "txtInletPressure1", "100" }, { "txtOutletPressure1", "50" }, { "txtTemperature1", "70" } })
                    Type(f, kv.Key, kv.Value);
                ConfigurationFixture.Click(f, "btnCalculate");
                Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            sLineId = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
            return lstTrimTypes;
        }

        /// <summary>What the actuator page shows: valve model and size, type, size, model, fail position, leakage class, spring, thrust, air.</summary>
        internal static string Shown() => string.Join(" | ", new[] { "txtValveModel", "cboValveSize", "cboActuatorType", "cboActSize", "cboActuatorModel", "cboFailPosition", "cboShutOffClass", "cboSpringNo", "txtStemThrust", "txtMinAir", "txtMaxAir" }
            .Select(s => MainWindowFixture.Field<Control>(Page, s).Text));

        /// <summary>The ribbon's Actuator; a spring-diaphragm actuator of the given size chosen in the lists, class IV shut-off, 40/50 psig air; saved.</summary>
        internal static List<string> ChooseActuator(MainWindowFixture fx, int iActSize, out string sSizes, out string sChosen)
        {
            string sOffered = null, sShown = null;
            var lst = fx.Run(() =>
            {
                Command("mnuActuator").PerformClick();
                Combo(Page, "cboActuatorType").SelectedValue = 1;
                Combo(Page, "cboShutOffClass").SelectedValue = 102;
                sOffered = string.Join(", ", Texts(Combo(Page, "cboActSize")));
                Combo(Page, "cboActSize").SelectedValue = iActSize;
                Type(Page, "txtMinAir", "40");
                Type(Page, "txtMaxAir", "50");
                sShown = Shown();
                Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes);
            (sSizes, sChosen) = (sOffered, sShown);
            return lst;
        }

        /// <summary>The project opened again from the start page's recent list (b false) or from the ribbon, from another project (b true).</summary>
        internal static void Reopen(MainWindowFixture fx, bool bRibbon, List<string> lstDialogs)
        {
            if (bRibbon)
            {
                lstDialogs.AddRange(fx.Run(() => Command("cmdNewProject").PerformClick(), Path.Combine(fx.Dir, "Other" + Guid.NewGuid().ToString("N") + ".csp"), DialogResult.No));
                lstDialogs.AddRange(fx.Run(() => Command("mnuOpenProject").PerformClick(), fx.Project, DialogResult.No));
            }
            else
                lstDialogs.AddRange(fx.Run(() => MainWindowFixture.Call(MainWindowFixture.Obj("objfrmMain"), "LinkClick", "1\\" + fx.Project), null, DialogResult.No));
        }

        /// <summary>The project node, then the item of the line id chosen in the tree, then a ribbon command; returns what read shows.</summary>
        internal static string Choose(MainWindowFixture fx, string sLineId, string sCommand, Func<string> read, List<string> lstDialogs)
        {
            string sShown = null;
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0], null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == sLineId), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() => { Command(sCommand).PerformClick(); sShown = read(); }, null, DialogResult.No));
            return sShown;
        }

        /// <summary>The item's trim type and saved actuator: type, size, model, shut-off class, air, stem thrust.</summary>
        internal static string Saved(MainWindowFixture fx, string sLineId) => string.Join(" ", fx.Rows("SELECT s.TrimType, a.ActType, a.ActSize, a.ActModel, a.ShutOff, a.MinAir, a.MaxAir, a.StemThrust FROM SELECTION s, ACTUATOR a WHERE s.LineIndexId = a.LineIndexId AND s.LineIndexId = " + sLineId).Rows[0].ItemArray);

        /// <summary>Only the save questions on leaving an item (answered No) were met: no error box.</summary>
        internal static void NoErrorBox(List<string> lstDialogs) =>
            Assert.True(lstDialogs.All(d => d.Contains("Do you want to save")), string.Join(" / ", lstDialogs));

        /// <summary>
        /// M23/D4a on the user's path: a valve sized with the sizing page's default trim type (104, the first the
        /// Aeroflow is offered; 115-117 are the QUAMEVAN 3100's): the ribbon's Actuator fills the page's lists from
        /// the valve and computes the stem thrust; with class IV shut-off the 3" trim needs 1683 lbf (packing 100 +
        /// seat load pi x 2.4 in x (100 psi + 50) + unbalance 0.7854 x 2.4 in^2 x 100 psi), so only the 16 and 20 in
        /// sizes are offered; the 20 in chosen is saved in ACTUATOR. The project opened again from the start page and from the ribbon, the item chosen in the tree shows its valve and
        /// actuator on the page, with no error box.
        /// </summary>
        [Fact]
        public void ActuatorChosenThroughItsListsIsShownAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = new List<string>();
            List<string> lstTrimTypes = NewAeroflow(fx, lstDialogs, null, out string sLineId);
            lstDialogs.AddRange(ChooseActuator(fx, 33, out string sSizes, out string sChosen));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(new[] { "Cage High Recovery", "Flow Down Low Recovery" }, lstTrimTypes);
            Assert.Equal("16 in, 20 in", sSizes);
            Assert.Equal("Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1683 | 40 | 50", sChosen);
            // Input.lib: type 1 spring diaphragm, size 33 (20 in), model 39 (MSD 100), class IV 102.
            Assert.Equal("104 1 33 39 102 40 50 1683", Saved(fx, sLineId));

            lstDialogs.Clear();
            foreach (bool bRibbon in new[] { false, true })
            {
                Reopen(fx, bRibbon, lstDialogs);
                Assert.Equal(sChosen, Choose(fx, sLineId, "mnuActuator", Shown, lstDialogs));
            }
            NoErrorBox(lstDialogs);
        }
    }

    /// <summary>M23 with another trim type, and its check, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: issue 20 air supply")]
    public class Issue20AirSupplyTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20AirSupplyTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// M23's check, on a valve of trim type 105 chosen in the sizing page's list (its actuator lists fill; class IV
        /// gives 1247 lbf = 100 + pi x 1.859 in x 150 psi + 0.7854 x 1.859^2 in^2 x 100 psi, the seat of the 60 %
        /// trim, so the 13 to 20 in sizes are offered): an available minimum air supply (10 psig) below the
        /// least air pressure the chosen actuator needs (about 19 psig), the item's save says so and does not go ahead.
        /// </summary>
        [Fact]
        public void ActuatorPageRefusesTooLittleAirSupply()
        {
            var lstDialogs = new List<string>();
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, 105, out string sLineId);
            lstDialogs.AddRange(Issue20ActuatorTests.ChooseActuator(fx, 32, out string sSizes, out _));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(("13 in, 16 in, 20 in", "105 1 32 39 102 40 50 1247"), (sSizes, Issue20ActuatorTests.Saved(fx, sLineId)));
            var dialogs = fx.Run(() =>
            {
                Issue20ActuatorTests.Type(Issue20ActuatorTests.Page, "txtMinAir", "10");
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes);
            Assert.Contains(dialogs, s => s.Contains("The available minimum air supply is less than the minimum required air pressure"));
            Assert.Equal("40", Convert.ToString(fx.Rows("SELECT MinAir FROM ACTUATOR WHERE LineIndexId = " + sLineId).Rows[0][0]));
        }
    }

    /// <summary>M22 on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: issue 20 materials")]
    public class Issue20MaterialsTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20MaterialsTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// M22 on the user's path: the materials page of a valve sized and saved fills its lists (Input.lib) from the
        /// valve; plug, seat ring and stem chosen as the second of each list are saved in SELECTION by id (102) and,
        /// the project opened again from the start page and from the ribbon and the item chosen in the tree, shown
        /// again (the page's rebinding of its lists wrote the first entries, 316 SS, over the stored ones).
        /// </summary>
        [Fact]
        public void MaterialsChosenThroughTheListsAreShownAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = new List<string>();
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out string sLineId);
            List<string> lstPlugs = null;
            Func<C1Combo[]> combos = () => Issue20ActuatorTests.Materials.Select(c => Issue20ActuatorTests.Combo(MainWindowFixture.Obj("objMaterial"), c)).ToArray();
            lstDialogs.AddRange(fx.Run(() =>
            {
                Issue20ActuatorTests.Command("mnuMaterial").PerformClick();
                lstPlugs = Issue20ActuatorTests.Texts(combos()[1]);
                foreach (C1Combo c in combos().Skip(1))
                    c.SelectedValue = 102;
                Issue20ActuatorTests.Command("mnuSaveItems").PerformClick();
            }, null, DialogResult.Yes));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(new[] { "316 SS", "17-4 PH SS" }, lstPlugs);
            Assert.Equal(new object[] { 101, 102, 102, 102 }, fx.Rows("SELECT BodyMaterial, PlugMaterial, SeatRingMaterial, StemMaterial FROM SELECTION WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
            lstDialogs.Clear();
            foreach (bool bRibbon in new[] { false, true })
            {
                Issue20ActuatorTests.Reopen(fx, bRibbon, lstDialogs);
                Assert.Equal("Carbon Steel A216 WCB, 17-4 PH SS, 316 SS / Stellite 6, 17-4 PH SS",
                    Issue20ActuatorTests.Choose(fx, sLineId, "mnuMaterial", () => string.Join(", ", combos().Select(c => c.Text)), lstDialogs));
            }
            Issue20ActuatorTests.NoErrorBox(lstDialogs);
        }
    }
}
