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
    /// <summary>
    /// M23/D4a, the actuator page, each case on a new project of its own (start page New): valves sized and chosen through the
    /// sizing page's lists, their actuator chosen through the actuator page's lists and saved.
    /// </summary>
    [Collection("Start and main window: actuator")]
    public class ActuatorTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ActuatorTests(MainWindowFixture fx) { this.fx = fx; }

        internal static object Page => MainWindowFixture.Obj("objfrmActuator");
        internal static readonly string[] Materials = { "cboBodyMaterial", "cboPlugMaterial", "cboSeatRingMaterial", "cboStemMaterial" };

        /// <summary>What the actuator page shows: valve model and size, type, size, model, fail position, leakage class, spring, thrust, air.</summary>
        internal static string Shown() => string.Join(" | ", new[] { "txtValveModel", "cboValveSize", "cboActuatorType", "cboActSize", "cboActuatorModel", "cboFailPosition", "cboShutOffClass", "cboSpringNo", "txtStemThrust", "txtMinAir", "txtMaxAir" }
            .Select(s => MainWindowFixture.Field<Control>(Page, s).Text));

        /// <summary>
        /// The ribbon's Actuator; a spring-diaphragm actuator of the given size chosen in the lists, class IV shut-off, 40/50 psig air; saved.
        /// The page lists every class for the Aeroflow, only the sizing page's for a KAMX (frmActuator.35.cs PopShutOffClass): class IV is chosen there.
        /// </summary>
        internal static List<string> ChooseActuator(MainWindowFixture fx, int iActSize, out string sSizes, out string sChosen)
        {
            string sOffered = null, sShown = null;
            var lst = fx.Run(() =>
            {
                Press("mnuActuator");
                Choose(Page, "cboActuatorType", "Spring Diaphragm");
                Choose(Page, "cboShutOffClass", "Class IV");
                sOffered = string.Join(", ", Texts(Combo(Page, "cboActSize")));
                UserSteps.ChooseValue(Combo(Page, "cboActSize"), iActSize);
                Type(Page, "txtMinAir", "40");
                Type(Page, "txtMaxAir", "50");
                sShown = Shown();
                Press("mnuSaveItems");
            }, null, DialogResult.Yes);
            (sSizes, sChosen) = (sOffered, sShown);
            return lst;
        }

        /// <summary>The item's trim type and saved actuator (type, size, model, shut-off class, air, stem thrust), or the columns given of SELECTION s and ACTUATOR a.</summary>
        internal static string Saved(MainWindowFixture fx, string sLineId, string sColumns = "s.TrimType, a.ActType, a.ActSize, a.ActModel, a.ShutOff, a.MinAir, a.MaxAir, a.StemThrust") =>
            string.Join(" ", fx.Rows("SELECT " + sColumns + " FROM SELECTION s, ACTUATOR a WHERE s.LineIndexId = a.LineIndexId AND s.LineIndexId = " + sLineId).Rows[0].ItemArray);

        /// <summary>
        /// M23/D4a on the user's path: a valve sized with the sizing page's default trim type (104, the first the
        /// Aeroflow is offered; 115-117 are the QUAMEVAN 3100's): the ribbon's Actuator fills the page's lists from
        /// the valve and computes the stem thrust; with class IV shut-off the 3" trim needs 1683 lbf (packing 100 +
        /// seat load pi x 2.4 in x (100 psi + 50) + unbalance 0.7854 x 2.4 in^2 x 100 psi), so only the 16 and 20 in
        /// sizes are offered; the 20 in chosen is saved in ACTUATOR.
        /// </summary>
        [Fact]
        public void ActuatorChosenThroughItsListsIsSaved()
        {
            List<string> lstTrimTypes = null;
            var lstDialogs = AddSizedValve(fx, "Vellatra Controls", "Aeroflow", out string sLineId, f => lstTrimTypes = Texts(SizingList(f, "TrimTypeID")));
            lstDialogs.AddRange(ChooseActuator(fx, 33, out string sSizes, out string sChosen));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal(new[] { "Cage High Recovery", "Flow Down Low Recovery" }, lstTrimTypes);
            Assert.Equal("16 in, 20 in", sSizes);
            Assert.Equal("Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1683 | 40 | 50", sChosen);
            // Input.lib: type 1 spring diaphragm, size 33 (20 in), model 39 (MSD 100), class IV 102.
            Assert.Equal("104 1 33 39 102 40 50 1683", Saved(fx, sLineId));
        }

        /// <summary>
        /// A KAMX (model 2) sized after an Aeroflow whose actuator was chosen, its own chosen through the lists and saved: the actuator
        /// page writes N, Z, Z, Z at its order code's 12th to 15th (no DR model, spring, handwheel or orientation letter), as for a KAMX
        /// first on a project (the new item's reset of the page skipped the lists while the last load's flag stood, so the page read
        /// the Aeroflow's model, spring, handwheel and orientation for the KAMX and kept the sizing page's 0, 0, 0); its class IV,
        /// chosen on the sizing page, is shown and saved.
        /// </summary>
        [Fact]
        public void KamxActuatorAfterAnotherItemGetsItsOrderCode()
        {
            var lstDialogs = AddAeroflow(fx, out _);
            lstDialogs.AddRange(ChooseActuator(fx, 33, out _, out _));
            lstDialogs.AddRange(AddSizedValve(fx, "Vellatra Controls", "KAMX", out string sItem, f => Choose(f, SizingList(f, "ShutOffID").Name, "Class IV")));
            lstDialogs.AddRange(ChooseActuator(fx, 33, out _, out string sChosen));
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
            Assert.Equal("Class IV 102 102", sChosen.Split('|')[6].Trim() + " " + Saved(fx, sItem, "s.ShutOff, a.ShutOff"));
            Assert.Equal("KGA00000000NZZZ0000000", fx.Rows("SELECT OrderCode FROM SELECTION WHERE LineIndexId = " + sItem).Rows[0][0].ToString());
        }

        /// <summary>Issue 20 on a project of its own (new, as the main-window fixture makes it): an item's actuator page opened after the item is loaded.</summary>
        [Collection("Start and main window: actuator load")]
        public class LoadedItem : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public LoadedItem(MainWindowFixture fx) { this.fx = fx; }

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
                lstDialogs.AddRange(AddAeroflow(fx, out string sLineId));
                lstDialogs.AddRange(ActuatorTests.ChooseActuator(fx, 33, out _, out _));
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
                lstDialogs.Clear();
                Assert.Equal("Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1683 | 40 | 50",
                    ChooseItem(fx, sLineId, "mnuActuator", ActuatorTests.Shown, lstDialogs));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuMaterial");
                    UserSteps.ChooseValue(Combo(MainWindowFixture.Obj("objMaterial"), "cboPlugMaterial"), 102);
                    Press("mnuSaveItems");
                }, null, DialogResult.Yes));
                NoErrorBox(lstDialogs);
                Assert.Equal(102, fx.Rows("SELECT PlugMaterial FROM SELECTION WHERE LineIndexId = " + sLineId).Rows[0][0]);
                Assert.Equal("104 1 33 39 102 40 50 1683", ActuatorTests.Saved(fx, sLineId));
            }
        }

        /// <summary>Issue 20 item 1 on a project of its own (new, as the main-window fixture makes it): the pages of an item that is not the first the program loads into them.</summary>
        [Collection("Start and main window: actuator second item")]
        public class SecondValve : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public SecondValve(MainWindowFixture fx) { this.fx = fx; }

            /// <summary>The actuator page as <see cref="Shown"/> reads it, then the air boxes: max allowed, min required, initial and final bench.</summary>
            private static string ShownWithAir() => Shown() + " | " + Read(Page, "txtMaxAllowAirPress", "txtMinReqAirPress", "txtInitialBenchSet", "txtFinalBenchSet");

            /// <summary>
            /// M23 and its check for two Aeroflows of one project (trim 105, 3 in), each actuator chosen through the lists (spring
            /// diaphragm, class IV, 16 in, 40/50 psig air): each shows on its first visit, before saving, its sizes, spring,
            /// thrust (1247 lbf = 100 + pi x 1.859 in x 150 psi + 0.7854 x 1.859^2 in^2 x 100 psi, the seat of the 60 % trim) and
            /// air boxes (max 60, min required 19 = final bench 15 + packing 100 lbf / 105 sq in + 3, to one place; bench 3-15).
            /// The second's spring list was refilled with the value field it kept from the first, and the C1Combo stand-in chose
            /// the first spring while binding, inside the page's guard: no change event, so its air boxes stayed N/A and 0 was
            /// saved. The second takes its own shut-off and design pressure (100 psig, the largest inlet pressure) and
            /// temperatures (the previous item's values kept in the boxes were not written to it: 392 lbf). An available minimum
            /// air supply (10 psig) below the least the actuator needs is refused by the save, which does not go ahead. Both are
            /// saved and shown again after the project is opened again.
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
                    lstDialogs.AddRange(AddAeroflow(fx, out string sLineId, "Flow Down Low Recovery"));
                    lstLines.Add(sLineId);
                    lstDialogs.AddRange(fx.Run(() =>
                    {
                        Press("mnuActuator");
                        Choose(Page, "cboActuatorType", "Spring Diaphragm");
                        Choose(Page, "cboShutOffClass", "Class IV");
                        UserSteps.ChooseValue(Combo(Page, "cboActSize"), 32);
                        Type(Page, "txtMinAir", "40");
                        Type(Page, "txtMaxAir", "50");
                        sLists = string.Join(", ", Texts(Combo(Page, "cboActSize"))) + " / " + string.Join(", ", Texts(Combo(Page, "cboSpringNo")));
                        lstShown.Add(ShownWithAir());
                        Press("mnuSaveItems");
                    }, null, DialogResult.Yes));
                }
                var lstRefused = fx.Run(() =>
                {
                    Type(Page, "txtMinAir", "10");
                    Press("mnuSaveItems");
                }, null, DialogResult.Yes);
                NoErrorBox(lstDialogs);
                Assert.NotEqual(lstLines[0], lstLines[1]);
                Assert.Equal("13 in, 16 in, 20 in / 12 psig (1)", sLists);
                string sExpected = "Aeroflow | 3 | Spring Diaphragm | 16 in | MSD 100 16 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1247 | 40 | 50 | 60 | 19 | 3 | 15";
                Assert.Equal(new[] { sExpected, sExpected }, lstShown);
                Assert.Contains(lstRefused, s => s.Contains("The available minimum air supply is less than the minimum required air pressure"));
                // Input.lib: trim 105, type 1 spring diaphragm, size 32 (16 in), model 39, class IV 102, 40/50 psig (the refused 10 not saved), 1247 lbf; spring 1 and the air boxes; then pressures and temperatures.
                Assert.Equal(new[] { "105 1 32 39 102 40 50 1247 1 60 19 3 15 100 100 70 70", "105 1 32 39 102 40 50 1247 1 60 19 3 15 100 100 70 70" }, lstLines.Select(s => Saved(fx, s) + " "
                    + Saved(fx, s, "a.ActSpringNo, a.MaxAllowAirPress, a.MinReqAirPress, a.InitialBenchSet, a.FinalBenchSet, s.ShutOffPressure, s.DesignPressure, s.ShutOffTemp, s.MaxDesignTemp")));
                lstDialogs.Clear();
                Reopen(fx, false, lstDialogs);
                NoErrorBox(lstDialogs);
                // Each chosen in the tree with no box (before: the next one chosen asked to save the one shown).
                var lstTree = new List<string>();
                Assert.Equal(new[] { sExpected, sExpected }, lstLines.Select(s => ChooseItem(fx, s, "mnuActuator", ShownWithAir, lstTree)));
                Assert.Empty(lstTree);
            }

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
                var lstDialogs = AddAeroflow(fx, out string sAeroflow, "Flow Down Low Recovery");
                lstDialogs.AddRange(ChooseActuator(fx, 32, out _, out _));
                string sAeroflowShown = null, sLists = null, sChosen = null;
                lstDialogs.AddRange(fx.Run(() => sAeroflowShown = ShownWithAir(), null, DialogResult.No));
                Reopen(fx, false, lstDialogs);
                lstDialogs.AddRange(AddSizedValve(fx, "Mallard", "M5500", out string sLineId));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuActuator");
                    sLists = string.Join(" / ", new[] { "cboActSize", "cboSpringRange", "cboActuatorModel" }.Select(c => string.Join(", ", Texts(Combo(Page, c)))));
                    Choose(Page, "cboActSize", "20 in");
                    sChosen = Shown();
                    Press("mnuSaveItems");
                }, null, DialogResult.Yes));
                Assert.Equal("10 in, 13 in, 16 in, 20 in / 3 - 15 psig / MSD 100", sLists);
                Assert.Equal("M5500 | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II |  | 1980 | 0 | 0", sChosen);
                Assert.Equal("1 33 39 1 1980", Saved(fx, sLineId, "a.ActType, a.ActSize, a.ActModel, a.ActSpringRange, a.StemThrust"));
                Assert.Equal(sAeroflowShown, ChooseItem(fx, sAeroflow, "mnuActuator", ShownWithAir, lstDialogs));
                NoErrorBox(lstDialogs);
            }

            /// <summary>
            /// An Aeroflow chosen in the tree after a DLO item: the sizing page lays the Aeroflow's lists out on the combos
            /// that held the DLO's, and compared each new list with the one the combo held by that one's id column ("Column
            /// 'PackingID' does not belong to table", the same for 'TrimFormID'); now it shows the Aeroflow's trim type with no box.
            /// </summary>
            [Fact]
            public void AeroflowChosenInTheTreeAfterADloShowsItsListsWithNoBox()
            {
                var lstDialogs = AddAeroflow(fx, out string sAeroflow, "Flow Down Low Recovery");
                lstDialogs.AddRange(AddSizedValve(fx, "Vellatra Controls", "DLO", out _));
                Assert.Equal("Flow Down Low Recovery", ChooseItem(fx, sAeroflow, "mnuSizingSelect", () => SizingList(Obj("objfrmSizingSelection"), "TrimTypeID").Text, lstDialogs));
                NoErrorBox(lstDialogs);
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
                lstDialogs.AddRange(AddAeroflow(fx, out string sLineId));
                lstDialogs.AddRange(ActuatorTests.ChooseActuator(fx, 33, out _, out _));
                string sShown = null;
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuSizingSelect");
                    Form f = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                    Enumerable.Range(2, 22).Select(n => Combo(f, "ComboBox" + n)).First(c => c.ValueMember == "TrimTypeID").SelectedValue = 105;
                    Button btnCalculate = MainWindowFixture.Field<Button>(f, "btnCalculate");
                    Assert.True(btnCalculate.Enabled);
                    btnCalculate.PerformClick();
                    Press("mnuSaveItems");
                    Press("mnuActuator");
                    sShown = ActuatorTests.Shown();
                }, null, DialogResult.Yes));
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Do you want to save")), string.Join(" / ", lstDialogs));
                Assert.Equal("Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1247 | 40 | 50", sShown);
                Assert.Equal("105 1 33 39 102 40 50 1247", ActuatorTests.Saved(fx, sLineId));
            }
        }

        /// <summary>Issue 20 item 1 for a valve model other than the Aeroflow, on a project of its own (new, as the main-window fixture makes it).</summary>
        [Collection("Start and main window: actuator other models")]
        public class OtherModels : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public OtherModels(MainWindowFixture fx) { this.fx = fx; }

            private static string Read() => ActuatorTests.Shown() + " | " + MainWindowFixture.Field<Control>(ActuatorTests.Page, "txtTorque").Text;

            /// <summary>
            /// M23 on the user's path for a KAMX (model 2, sized through the sizing page's lists, 3" valve, 60 % trim): the
            /// actuator page's size and spring lists, which KAMX, DLO and the Mallard valves filter by the trim size, are
            /// filled (Input.lib's Actuator_L had rows of no trim size, and the spring list's "ORDER BY [R.Rank]" failed);
            /// spring diaphragm, 20 in and spring 1 chosen in the lists give the torque of the 3" valve at 100 psi shut-off
            /// (ActTorque_L: 400; the KAMX has a torque, not a stem thrust: frmActuator.2.cs CalculateValues) and are saved.
            /// </summary>
            [Fact]
            public void KamxActuatorChosenThroughTheListsIsSaved()
            {
                var lstDialogs = AddSizedValve(fx, "Vellatra Controls", "KAMX", out string sLineId);
                string sSizes = null, sSprings = null, sChosen = null;
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuActuator");
                    object p = ActuatorTests.Page;
                    Choose(p, "cboActuatorType", "Spring Diaphragm");
                    sSizes = string.Join(", ", Texts(Combo(p, "cboActSize")));
                    Choose(p, "cboActSize", "20 in");
                    sSprings = string.Join(", ", Texts(Combo(p, "cboSpringNo")));
                    Choose(p, "cboSpringNo", "1");
                    sChosen = Read();
                    Press("mnuSaveItems");
                }, null, DialogResult.Yes));
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
                Assert.Equal(("10 in, 13 in, 16 in, 20 in", "1"), (sSizes, sSprings));
                Assert.Equal("KAMX | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II | 1 | 0 | 0 | 0 | 400", sChosen);
                Assert.Equal(new object[] { 1, 33, 1 }, fx.Rows("SELECT ActType, ActSize, ActSpringNo FROM ACTUATOR WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
            }

            /// <summary>
            /// M23 on one project for an M5500, an MV5200 (its type chosen in its list: it opens on None), a KAMX and a DBOY, each
            /// actuator chosen through its lists and saved: each item chosen again in the tree, then after the project is opened
            /// again from the start page, shows its actuator with no box (before: choosing the next item asked "Do you want to save
            /// the changes?": the page's load of a saved item put back the item's changed flag before it refilled its lists once
            /// more, whose fail position cleared the air boxes, and the Aeroflow's branch returned before putting it back); a valve
            /// of each model added to the reopened project shows the same lists and thrust. M5500 20 in: 165 sq in x 12 psi =
            /// 1980 lbf; KAMX: its torque read from ActTorque_L (400). DBOY 20 in (Actuator_L: air 15-30 psig up to 1500 psi,
            /// span 12, 165 sq in): min required (30 - 15) / 1500 x 100 psi + 15 = 16 psig, initial bench 16 - 12 = 4 psig,
            /// thrust 4 x 165 = 660 lbf. MV5200 (CalStemThrustForRTK, N): 0.25 x 3.14 x D^2 x P + 10 x D + 360 with D the trim's
            /// TrimSize_Ref.TrimSizeMM, which the seed gives as "60%" (read as 0): 360 N = 80.93 lbf, shown as 81 before saving
            /// and 80.93 (as saved) after; both still open. Each shows the page's 60 psig max allowed air (InitializeForm) on every
            /// visit (before: the MV5200's grew 60, 870, 12621, 183055 as its spring list was refilled: FillTextBoxForRTK converted
            /// from bar g the box it had not written). The DBOY's trim size is its valve size (3) each time it is shown (before: 60 %
            /// on its first visit, 3 after, and the S300's the other way round, so a save rewrote ACTUATOR.TrimSize).
            /// </summary>
            [Fact]
            public void EachModelIsShownAgainWithNoBoxAndAddedToTheReopenedProject()
            {
                var arrModels = new[] { ("Mallard", "M5500", new[] { "cboActSize", "20 in" }), ("RTK", "MV5200 Two Way General Purpose", new[] { "cboActuatorType", "RTK ST 6100 Multi-Spring Diaphragm", "cboActSize", "20 ( sq inch )" }),
                    ("Vellatra Controls", "KAMX", new[] { "cboActSize", "20 in" }), ("Vellatra Controls", "DBOY", new[] { "cboActSize", "20 in" }) };
                string Actuator() => Read() + " | " + UserSteps.Read(ActuatorTests.Page, "txtMaxAllowAirPress", "txtMinReqAirPress", "txtInitialBenchSet", "cboTrimSize") + " | " + string.Join(", ", Texts(Combo(ActuatorTests.Page, "cboActSize")));
                var lstDialogs = new List<string>();
                List<string> AddEach(List<string> lstShown) => arrModels.Select(m =>
                {
                    lstDialogs.AddRange(AddSizedValve(fx, m.Item1, m.Item2, out string sLineId));
                    lstDialogs.AddRange(fx.Run(() =>
                    {
                        Press("mnuActuator");
                        for (int i = 0; i < m.Item3.Length; i += 2)
                            Choose(ActuatorTests.Page, m.Item3[i], m.Item3[i + 1]);
                        lstShown.Add(Actuator());
                        Press("mnuSaveItems");
                    }, null, DialogResult.Yes));
                    return sLineId;
                }).ToList();
                var lstFirst = new List<string>();
                var lstIds = AddEach(lstFirst);
                var lstTree = new List<string>();
                var lstAgain = lstIds.Select(s => ChooseItem(fx, s, "mnuActuator", Actuator, lstTree)).ToList();
                Reopen(fx, false, lstDialogs);
                var lstReopened = lstIds.Select(s => ChooseItem(fx, s, "mnuActuator", Actuator, lstTree)).ToList();
                var lstAdded = new List<string>();
                AddEach(lstAdded);
                NoErrorBox(lstDialogs);
                Assert.Empty(lstTree);
                string sSizes = " | 10 in, 13 in, 16 in, 20 in";
                Assert.Equal(new[] { "M5500 | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II |  | 1980 | 0 | 0 | 0 | 60 | 3 | 3 | 60%" + sSizes,
                    "MV5200 Two Way General Purpose | 3 | RTK ST 6100 Multi-Spring Diaphragm | 20 ( sq inch ) | MSD 100 | Fail Closed | Class II | 1 | 81 | 0 | 0 | 0 | 60 | 0 | 0 | 60% | 10 ( sq inch ), 13 ( sq inch ), 16 ( sq inch ), 20 ( sq inch )",
                    "KAMX | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II | 1 | 0 | 0 | 0 | 400 | 60 | 1 | 0 | 60%" + sSizes,
                    "DBOY | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II | 1 | 660 | 0 | 0 | 0 | 60 | 16 | 4 | 3" + sSizes }, lstFirst);
                Assert.Equal(lstFirst, lstAdded);
                Assert.Equal(lstAgain, lstReopened);
                Assert.Equal(lstFirst.Select(s => s.Replace(" | 81 | ", " | 80.93 | ")), lstAgain);
                // Input.lib: type 1 spring diaphragm (the MV5200's 15), size 33 (20 in), model 39 (MSD 100).
                Assert.Equal(new[] { "1 33 39 1980", "15 33 39 80.93", "1 33 39 0", "1 33 39 660" }, lstIds.Select(s => Saved(fx, s, "a.ActType, a.ActSize, a.ActModel, a.StemThrust")));
            }
        }

        /// <summary>
        /// M23 for the models whose actuator page sizes its own way (the DLO and the CGSV models D Series and S300), each
        /// valve sized through the sizing page's lists on one project of its own (new, as the main-window fixture makes it).
        /// </summary>
        [Collection("Start and main window: actuator models")]
        public class Models : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public Models(MainWindowFixture fx) { this.fx = fx; }

            private static string Read(bool bMinAir) => Shown() + (bMinAir ? " | " + UserSteps.Read(Page, "txtMinReqAirPress") : "");
            private static string List(string sList) => string.Join(", ", Texts(Combo(Page, sList)));
            private string Row(string sLineId) => Saved(fx, sLineId, "a.ActType, a.ActSize, a.ActModel, a.ShutOff, a.ActSpringNo, a.StemThrust, a.MinReqAirPress");

            /// <summary>
            /// The valve sized, the ribbon's Actuator, the choices made in the lists; what the page shows on the first visit and
            /// after the choices; saved, and the drawing opened; the project opened again from the start page and the item chosen
            /// in the tree shows the choices again, with no box but the save questions. Returns the first visit's and the chosen
            /// values, with the saved ActType, ActSize, ActModel, ShutOff, ActSpringNo, StemThrust, MinReqAirPress.
            /// </summary>
            private (string, string) ChooseSaveAndReopen(string sBrand, string sModel, string[] arrChoices, Func<string> first, bool bMinAir, out string sLineId)
            {
                var lstDialogs = AddSizedValve(fx, sBrand, sModel, out sLineId);
                string sFirst = null, sChosen = null, sRow = null, sId = sLineId;
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuActuator");
                    sFirst = first();
                    for (int i = 0; i < arrChoices.Length; i += 2)
                        Choose(Page, arrChoices[i], arrChoices[i + 1]);
                    sChosen = Read(bMinAir);
                    Press("mnuSaveItems");
                    sRow = Row(sId);
                    Press("mnuDrawing");
                }, null, DialogResult.Yes));
                NoErrorBox(lstDialogs);
                lstDialogs.Clear();
                Reopen(fx, false, lstDialogs);
                Assert.Equal(sChosen, ChooseItem(fx, sLineId, "mnuActuator", () => Read(bMinAir), lstDialogs));
                NoErrorBox(lstDialogs);
                return (sFirst, sChosen + " | " + sRow);
            }

            /// <summary>
            /// On one project, in this order (the page keeps state from the items before: a D Series after another model shows
            /// thrust 0 until saved), each model's actuator chosen through its lists shows before saving its sizes, model, spring
            /// and thrust, is saved, opens the drawing with no box (before: "Please validate the actuator first", the CGSV size
            /// lists empty) and is shown again after the project is opened again.
            /// D Series and S300 (CGSV family: the D Series' piston from Actuator_L by its stem thrust, ActCgsvThrust_L; the S300's
            /// from ActCGSVActSize_L by its thrust, which leaves out the 10 in) show on the first visit their default type, sizes,
            /// model and the stem thrust the save computes (before: 0 until the project was opened again; the D Series' default
            /// type, RTK ST 6100, offered no size); the D Series' 20 in piston needs 644 lbf / 165 sq in + 5 = 8.9 psig (not the
            /// first size's 644 / 46 + 5 = 19). S300: 100 psi x 2.4 in orifice^2 x 0.785 + 50 lbf seat load + packing 0.15 x
            /// 3.1429 x 0.5 in x (0.5 + 0.5905) in x 1000 psi = 452 + 50 + 257 = 759 lbf.
            /// DLO (Actuator_L family): sized only for the leakage classes its page names (IV and V metal seat, VI soft seat; the
            /// seed's "Class IV" etc. left its thrust 0 and its save said "Input string was not in a correct
            /// format.CalculateValues"): 20 in, spring 1, IV (Metal Seat) give a minimum air of (30 - 15 psig) / 1500 psi x 100
            /// psi shut-off + 15 psig = 16 psig, a bench set of 16 - 12 psig span = 4 psig and a thrust of 4 psig x 165 sq in = 660 lbf.
            /// After the S300 its drawing said "Please validate the actuator first": the shut-off delta P box kept the S300's 100, so
            /// no change wrote it to the DLO, and the type chosen during the load was checked against none (marked invalid). A
            /// second DLO chosen the same way saves the same model and spring, and keeps its 660 lbf when the sizing page's Calculate
            /// is pressed again (before: the sizing page wrote 0, the thrust of models its ladder does not list).
            /// </summary>
            [Fact]
            public void ActuatorOfEachModelChosenThroughItsListsIsShownBeforeSavingAndAfterTheProjectIsOpenedAgain()
            {
                void Check((string, string) expected, (string, string) actual) { Assert.Equal(expected.Item1, actual.Item1); Assert.Equal(expected.Item2, actual.Item2); }
                Func<string> cgsvFirst = () => string.Join(" | ", Combo(Page, "cboActuatorType").Text, List("cboActSize"), List("cboActuatorModel"), UserSteps.Read(Page, "txtStemThrust"));
                Check(("DA Pstn. Cyl. | 10 in, 13 in, 16 in, 20 in | MSD 100 10 in DA Pstn. Cyl. | 644",
                    "D Series | 3 | DA Pstn. Cyl. | 20 in | MSD 100 20 in DA Pstn. Cyl. | Fail Closed | Class II |  | 644 | 0 | 0 | 4 33 39 101 0 644 8.9"),
                    ChooseSaveAndReopen("RTK", "D Series", new[] { "cboActSize", "20 in" }, cgsvFirst, false, out _));
                Check(("Spring Diaphragm | 13 in, 16 in, 20 in | MSD 100 13 in Spring Diaphragm | 759",
                    "S300 | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class II |  | 759 | 0 |  | 1 33 39 101 0 759 0"),
                    ChooseSaveAndReopen("Vellatra Controls", "S300", new[] { "cboActSize", "20 in" }, cgsvFirst, false, out _));
                Check(("IV (Metal Seat), V (Metal Seat), VI (Soft Seat)", "DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | IV (Metal Seat) | 1 | 660 | 0 | 0 | 16 | 1 33 39 105 1 660 16"),
                    ChooseSaveAndReopen("Vellatra Controls", "DLO", new[] { "cboActSize", "20 in", "cboSpringNo", "1" }, () => List("cboShutOffClass"), true, out string sDlo));
                // V (Metal Seat) chosen for it (which lists its sizes again) and 20 in add 25 % to the bench set: (16 - 12) x 1.25
                // = 5 psig, needing 5 + 12 = 17 psig and giving 5 x 165 x 1.25 = 1031 lbf
                string sClassV = null;
                var lstDialogs = fx.Run(() => { Choose(Page, "cboShutOffClass", "V (Metal Seat)"); Choose(Page, "cboActSize", "20 in"); sClassV = Read(true); Press("mnuSaveItems"); }, null, DialogResult.Yes);
                Assert.Equal("DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | V (Metal Seat) | 1 | 1031 | 0 | 0 | 17", sClassV);
                Assert.Equal("1 33 39 109 1 1031 17", Row(sDlo));
                Reopen(fx, false, lstDialogs);
                Assert.Equal(sClassV, ChooseItem(fx, sDlo, "mnuActuator", () => Read(true), lstDialogs));
                NoErrorBox(lstDialogs);
                lstDialogs = AddSizedValve(fx, "Vellatra Controls", "DLO", out string sDlo2);
                lstDialogs.AddRange(fx.Run(() => { Press("mnuActuator"); Choose(Page, "cboActSize", "20 in"); Choose(Page, "cboSpringNo", "1"); Press("mnuSaveItems"); }, null, DialogResult.Yes));
                NoErrorBox(lstDialogs);
                Assert.Equal("1 33 39 105 1 660 16", Row(sDlo2));
                // the sizing page's Calculate keeps its thrust (before: 0 saved); V then IV again marks the sizing to validate (the
                // class is a sizing input), so the sizing page's Calculate comes between; IV lists the sizes again
                string sAfterCalc = null, sClassIV = null;
                lstDialogs = fx.Run(() =>
                {
                    Press("mnuSizingSelect"); ConfigurationFixture.Click(Obj("objfrmSizingSelection"), "btnCalculate"); Press("mnuSaveItems"); sAfterCalc = Row(sDlo2);
                    Press("mnuActuator"); Choose(Page, "cboShutOffClass", "V (Metal Seat)"); Choose(Page, "cboActSize", "20 in");
                    Press("mnuSizingSelect"); ConfigurationFixture.Click(Obj("objfrmSizingSelection"), "btnCalculate");
                    Press("mnuActuator"); Choose(Page, "cboShutOffClass", "IV (Metal Seat)"); Choose(Page, "cboActSize", "20 in"); Choose(Page, "cboSpringNo", "1");
                    sClassIV = Read(true); Press("mnuSaveItems");
                }, null, DialogResult.Yes);
                NoErrorBox(lstDialogs);
                Assert.Equal("1 33 39 105 1 660 16", sAfterCalc);
                Assert.Equal("DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | IV (Metal Seat) | 1 | 660 | 0 | 0 | 16 | 1 33 39 105 1 660 16", sClassIV + " | " + Row(sDlo2));
            }
        }
        /// <summary>Issue 20 item 1 for a Mallard valve, on a project of its own (its first item: a second item's actuator page opens with empty size and spring lists).</summary>
        [Collection("Start and main window: actuator Mallard")]
        public class Mallard : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public Mallard(MainWindowFixture fx) { this.fx = fx; }

            /// <summary>
            /// M23 on the user's path for a Mallard M5500 (brand 2, model 5, sized through the sizing page's lists, 3" valve):
            /// its thrust comes from the spring range list (FillTextBoxesForMalard: Actuator_L's Trust), which the page filled
            /// only for other products' ids and not again when the actuator size changed; spring diaphragm, 13 in then 10 in
            /// chosen in the lists give 828 then 552 lbf (effective area 69 and 46 sq in x 12), saved with no box (the bench
            /// set is read from the spring range's text before its first space: "3-15" was no number).
            /// </summary>
            [Fact]
            public void MallardActuatorChosenThroughTheListsGetsItsThrust()
            {
                string MallardRead() => ActuatorTests.Shown() + " | " + MainWindowFixture.Field<Control>(ActuatorTests.Page, "txtTorque").Text + " | " + Combo(ActuatorTests.Page, "cboSpringRange").Text;
                var lstDialogs = AddSizedValve(fx, "Mallard", "M5500", out string sLineId);
                var lstThrust = new List<string>();
                string sChosen = null;
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuActuator");
                    object p = ActuatorTests.Page;
                    Choose(p, "cboActuatorType", "Spring Diaphragm");
                    foreach (var sSize in new[] { "13 in", "10 in" })
                    {
                        Choose(p, "cboActSize", sSize);
                        lstThrust.Add(MainWindowFixture.Field<Control>(p, "txtStemThrust").Text);
                    }
                    sChosen = MallardRead();
                    Press("mnuSaveItems");
                }, null, DialogResult.Yes));
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
                Assert.Equal(new[] { "828", "552" }, lstThrust);
                Assert.Equal("M5500 | 3 | Spring Diaphragm | 10 in | MSD 100 | Fail Closed | Class II |  | 552 | 0 | 0 | 0 | 3 - 15 psig", sChosen);
                Assert.Equal(new object[] { 1, 30, 1 }, fx.Rows("SELECT ActType, ActSize, ActSpringRange FROM ACTUATOR WHERE LineIndexId = " + sLineId).Rows[0].ItemArray);
            }
        }

        /// <summary>Issue 20 for a QUAMEVAN 3100 (brand 6, model 25), on a project of its own (new, as the main-window fixture makes it).</summary>
        [Collection("Start and main window: actuator model 25")]
        public class Quamevan3100 : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public Quamevan3100(MainWindowFixture fx) { this.fx = fx; }

            private static object Page => ActuatorTests.Page;

            /// <summary>The sizing page's lists that have entries (their choices), as the ribbon's Sizing shows them.</summary>
            private static string Sizing()
            {
                Press("mnuSizingSelect");
                object s = MainWindowFixture.Obj("objfrmSizingSelection");
                return string.Join(" | ", Enumerable.Range(2, 23).Select(n => Combo(s, "ComboBox" + n)).Where(c => c.Visible && c.ListCount > 0).Select(c => c.Text));
            }

            /// <summary>The materials page's choices and the drawing's file, each opened from the ribbon.</summary>
            private static string MaterialsAndDrawing()
            {
                Press("mnuMaterial");
                string sMaterials = string.Join(" | ", ActuatorTests.Materials.Select(c => Combo(MainWindowFixture.Obj("objMaterial"), c).Text));
                Press("mnuDrawing");
                return sMaterials + " | " + MainWindowFixture.Field<string>(MainWindowFixture.Obj("objfrmDrawing"), "sSrcImgName");
            }

            /// <summary>
            /// Issue 20 for a QUAMEVAN 3100 sized through the sizing page's lists (SizingBrandsTests: water 100 gpm 100 to
            /// 50 psig, 3", its trim 115 and flow direction 110, flow under plug, as its actuator sizing reads them). The ribbon's Actuator offers
            /// its makes (before: none, so its sizes named make 0) and, for its multi-spring diaphragm (type 24) failing
            /// closed with 40 psig air, the 16 and 20 in sizes; QUAMEVANActuatorSizing finds the 16 in's spring
            /// (0.9 x 64500 mm2 x 0.06 MPa g = 3483 N, 783 lbf) below the closing force (1.3 x (seat 60 mm: 2827 mm2 x 0.69 MPa
            /// + pi x 60 mm x 7 N/mm + packing), 4284 N, 963 lbf), so the drawing is refused by the code's own rule (the
            /// actuator status, CheckActuatorStatus); the 20 in closes it (5400 N, 1214 lbf), is saved, and the drawing opens.
            /// Plug, seat ring and stem chosen on the materials page (102; before: 'Index was outside the bounds of the array'
            /// PopulateMaterial, the material of construction list counted as a material). The project opened again on a new
            /// start from the start page shows the sizing lists, materials and drawing, and so does the item chosen again after another item.
            /// The actuator page opened again after the save and after the reopen shows the 20 in (before: 16 in with the 20 in's
            /// forces, the type list refilled; after the reopen 'SelectedIndex' out of range LoadData, the new sizing page's action list empty).
            /// </summary>
            [Fact]
            public void QuamevanThreeThousandOneHundredIsChosenThroughItsPagesAndShownAgain()
            {
                var lstDialogs = AddSizedValve(fx, "QUAMEVAN", "QUAMEVAN 3100", out string sLineId);
                string sOffered = null, sSmall = null, sChosen = null, sSizing = null, sShown = null, sAgain = null;
                string[] sActuator = { "cboActMake", "cboActuatorType", "cboActSize", "cboFailPosition", "cboSpringNo", "cboActStroke", "txtFact_Down", "txtFClose" };
                var lstRefused = fx.Run(() =>
                {
                    Press("mnuActuator");
                    UserSteps.ChooseValue(Combo(Page, "cboActuatorType"), 24);
                    UserSteps.ChooseValue(Combo(Page, "cboFailPosition"), 1);
                    Type(Page, "txtMinAir", "40");
                    Type(Page, "txtMaxAir", "50");
                    sOffered = string.Join(", ", new[] { "cboActMake", "cboActSize" }.Select(c => string.Join("/", Texts(Combo(Page, c)))));
                    UserSteps.ChooseValue(Combo(Page, "cboActSize"), 32);
                    sSmall = Read(Page, "txtFact_Down", "txtFClose");
                    Press("mnuDrawing");
                }, null, DialogResult.OK);
                lstDialogs.AddRange(fx.Run(() =>
                {
                    UserSteps.ChooseValue(Combo(Page, "cboActSize"), 33);
                    sChosen = Read(Page, sActuator);
                    Press("mnuSaveItems");
                    Press("mnuMaterial");
                    foreach (C1.Win.C1List.C1Combo c in ActuatorTests.Materials.Skip(1).Select(c => Combo(MainWindowFixture.Obj("objMaterial"), c)))
                        UserSteps.ChooseValue(c, 102);
                    Press("mnuSaveItems");
                    sSizing = Sizing();
                    sShown = MaterialsAndDrawing();
                    Press("mnuActuator");
                    sAgain = Read(Page, sActuator);
                }, null, DialogResult.Yes));
                Assert.Equal("QUAMEVAN Select|Please validate the actuator first.", string.Join(" / ", lstRefused).Trim());
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
                Assert.Equal(("QUAMEVAN/ENTECH, 16 in/20 in", "783.01 | 963.02"), (sOffered, sSmall));
                Assert.Equal("QUAMEVAN | Multi Spring Diaphragm | 20 in | Fail Closed | 1 | 25 | 1213.97 | 963.02", sChosen);
                Assert.Equal(sChosen, sAgain);
                Assert.Equal("Globe | 3 | ANSI | 150 | RF Flanged | Flow Under Plug | Unbalanced Top Guided | Linear | Standard Cage | 60% | 110 | 0.75 | Class II"
                    + " | PTFE V-Rings | Standard | Full Port | Carbon Steel | 1.5", sSizing);
                Assert.Equal("Carbon Steel A216 WCB | 17-4 PH SS | 316 SS / Stellite 6 | 17-4 PH SS | QUAMEVAN 3100", sShown);
                // Input.lib: make 1, type 24, size 33 (20 in), fail closed 1, spring 1, 25 mm stroke; flow under plug 110; 17-4 PH SS 102.
                Assert.Equal("1 24 33 1 1 25 40 110 102 102", string.Join(" ", fx.Rows("SELECT a.ActMake, a.ActType, a.ActSize, a.ActFailPosition, a.ActSpringNo, a.Stroke, a.MinAir, s.FlowDirect, s.PlugMaterial, s.StemMaterial"
                    + " FROM SELECTION s, ACTUATOR a WHERE s.LineIndexId = a.LineIndexId AND s.LineIndexId = " + sLineId).Rows[0].ItemArray));

                lstDialogs.Clear();
                Reopen(fx, false, lstDialogs);
                lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Item(sLineId), null, DialogResult.No));
                string sReopened = null;
                lstDialogs.AddRange(fx.Run(() =>
                {
                    sReopened = Sizing() + " | " + MaterialsAndDrawing();
                    Press("mnuActuator");
                    sAgain = Read(Page, sActuator);
                }, null, DialogResult.No));
                Assert.Equal((sSizing + " | " + sShown, sChosen), (sReopened, sAgain));
                lstDialogs.AddRange(AddAeroflow(fx, out _));
                Assert.Equal(sSizing, ChooseItem(fx, sLineId, "mnuSizingSelect", () => Sizing(), lstDialogs));
                Assert.True(lstDialogs.All(d => d.Contains("QMTR") || d.Contains("save")), string.Join(" / ", lstDialogs));
            }
        }
    }
}
