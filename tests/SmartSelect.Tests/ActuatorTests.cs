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
    /// The actuator page, each case on a new project of its own (start page New): valves sized and chosen through the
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
        /// The page lists every class for the Aeroflow, only the sizing page's for a KAMX (frmActuator.SelectionChecksAndLabels.cs PopShutOffClass): class IV is chosen there.
        /// </summary>
        internal static List<string> ChooseActuator(MainWindowFixture fx, int iActSize) =>
            fx.Run(() => { Press("mnuActuator"); Aeroflow(iActSize); Press("mnuSaveItems"); });

        /// <summary>Type (spring diaphragm, 1), class IV shut-off (102), the size given, 40/50 psig air.</summary>
        private static void Aeroflow(int iActSize)
        {
            Choose(Page, "cboActuatorType", "Spring Diaphragm");
            Choose(Page, "cboShutOffClass", "Class IV");
            UserSteps.ChooseValue(Combo(Page, "cboActSize"), iActSize);
            Air();
        }
        private static void Air() { Type(Page, "txtMinAir", "40"); Type(Page, "txtMaxAir", "50"); }

        /// <summary>The item's trim type and saved actuator (type, size, model, shut-off class, air, stem thrust), or the columns given of SELECTION s and ACTUATOR a.</summary>
        internal static string Saved(MainWindowFixture fx, string sLineId, string sColumns = "s.TrimType, a.ActType, a.ActSize, a.ActModel, a.ShutOff, a.MinAir, a.MaxAir, a.StemThrust") =>
            string.Join(" ", fx.Rows("SELECT " + sColumns + " FROM SELECTION s, ACTUATOR a WHERE s.LineIndexId = a.LineIndexId AND s.LineIndexId = " + sLineId).Rows[0].ItemArray);

        /// <summary>On a project of its own (new, as the main-window fixture makes it): the pages of an item that is not the first the program loads into them.</summary>
        [Collection("Start and main window: actuator second item")]
        public class SecondValve : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public SecondValve(MainWindowFixture fx) { this.fx = fx; }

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
                lstDialogs.AddRange(ActuatorTests.ChooseActuator(fx, 33));
                string sShown = null;
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Press("mnuSizingSelect");
                    Form f = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                    Choose(f, SizingList(f, "TrimTypeID").Name, "Flow Down Low Recovery");
                    ConfigurationFixture.Click(f, "btnCalculate");
                    Press("mnuSaveItems");
                    Press("mnuActuator");
                    sShown = ActuatorTests.Shown();
                }));
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Do you want to save")), string.Join(" / ", lstDialogs));
                Assert.Equal("Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1247 | 40 | 50", sShown);
                Assert.Equal("105 1 33 39 102 40 50 1247", ActuatorTests.Saved(fx, sLineId));
            }
        }

        /// <summary>The actuator of each valve model chosen through its lists on one project (new, as the main-window fixture makes it).</summary>
        [Collection("Start and main window: actuator other models")]
        public class OtherModels : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public OtherModels(MainWindowFixture fx) { this.fx = fx; }

            /// <summary>The actuator page as <see cref="Shown"/> reads it; torque, air boxes (max allowed, min required, bench) and trim size; the sizes and springs listed.</summary>
            private static string Actuator() => Shown() + " | " + Read(Page, "txtTorque", "txtMaxAllowAirPress", "txtMinReqAirPress", "txtInitialBenchSet", "txtFinalBenchSet", "cboTrimSize")
                + " | " + string.Join(", ", Texts(Combo(Page, "cboActSize"))) + " / " + string.Join(", ", Texts(Combo(Page, "cboSpringNo")));

            private static void Size20(string sSpring) { Choose(Page, "cboActSize", "20 in"); if (sSpring != null) Choose(Page, "cboSpringNo", sSpring); }

            /// <summary>
            /// On one project, in this order: an Aeroflow (its default trim 104), an M5500, an MV5200, an S300, a D Series, a DLO,
            /// a KAMX, a DBOY, a QUAMEVAN 3100 and a second Aeroflow (trim 105), each sized through the sizing page's lists (3"), its
            /// actuator chosen through its lists, shown before saving with its sizes, springs, model, thrust and air boxes, saved, its
            /// actuator page and drawing opened again. Each is chosen again in the tree; each Aeroflow then again after the other and saved
            /// again as it is, the first after its plug material is changed on the materials page (17-4 PH SS, 102), with no box; the
            /// second Aeroflow refuses an available minimum air (10 psig) below the least its actuator needs. The project opened again
            /// from the start page and by the ribbon's New then Open shows each the same, and a valve of each added to it shows the same
            /// as the first. Before: the next item's Add after an S300's pages were viewed asked to save it (its load's
            /// sizing-changed reload refilled the type list and marked it changed); the QUAMEVAN 3100's model list was empty (its
            /// actuator rows named no model) and saved model 0; the QUAMEVAN 3100 chosen in the tree asked to save it when the next
            /// was chosen (its load put back the item's changed flag before it refilled the type list; after reopening, the trim control
            /// list's refill marked it changed: its 0 against the saved empty Control), a new Aeroflow after an Aeroflow
            /// chosen in the tree opened on type None with empty lists (the page kept the other item's IsActConfigurationSaved, so its
            /// type list kept the new item's saved type 0), an M5500 after a QUAMEVAN 3100 said "Column 'Thrust' does not belong to table
            /// .CalMinimumThrust" (the page ran the query it ran last) and an S300 chosen in the tree showed the max allowed air of the item
            /// shown before it. Thrusts, by hand:
            /// Aeroflow, class IV: packing 100 + seat load pi x seat x (100 psi + 50) + unbalance 0.7854 x seat^2 x 100 psi: the 3" trim
            /// 104's 2.4 in seat gives 1683 lbf (so only 16 and 20 in are offered), trim 105's 1.859 in (60 %) 1247 lbf; max allowed
            /// air 60, min required = final bench 15 + 100 lbf / area + 3, to one place (20 in 165 sq in: 18.6, 16 in 105: 19); bench 3-15.
            /// Mallard M5500 (FillTextBoxesForMalard: Actuator_L's Trust): effective area x 12 psi: 13 in 69 sq in 828 lbf, 20 in 165 sq in 1980.
            /// MV5200 (CalStemThrustForRTK, N): 0.25 x 3.14 x D^2 x P + 10 x D + 360 with D the trim's TrimSize_Ref.TrimSizeMM, which the
            /// seed gives as "60%" (read as 0): 360 N = 80.93 lbf, shown as 81 before saving and 80.93 (as saved) after; it opens on
            /// type None (the code's rule); both still open.
            /// S300: 100 psi x 2.4 in orifice^2 x 0.785 + 50 lbf seat load + packing 0.15 x 3.1429 x 0.5 in x (0.5 + 0.5905) in x 1000
            /// psi = 452 + 50 + 257 = 759 lbf (ActCGSVActSize_L by its thrust, which leaves out the 10 in). D Series: ActCgsvThrust_L's
            /// 644 lbf; its 20 in piston needs 644 / 165 sq in + 5 = 8.9 psig. Its type 4 failing closed on model 9 asks, when its actuator
            /// is chosen (not when the item loads again), for a volume tank in Accessories (frmActuator.FailPositionChange.cs, as frmAccessories.TankBoosterTubingChanges.cs): OK.
            /// DLO and DBOY (Actuator_L: air 15-30 psig up to 1500 psi, span 12, 165 sq in): min required (30 - 15) / 1500 x 100 psi
            /// + 15 = 16 psig, bench 16 - 12 = 4 psig, thrust 4 x 165 = 660 lbf; the DLO only for the leakage classes its page names.
            /// KAMX: a torque, not a stem thrust (frmActuator.FilterAndSizingCalculation.cs CalculateValues), ActTorque_L's 400 for the 3" valve at 100 psi; its
            /// order code's 12th to 15th are N, Z, Z, Z (no DR model, spring, handwheel or orientation letter).
            /// QUAMEVAN 3100 (QUAMEVANActuatorSizing): 20 in, 1 spring: 0.9 x 100000 mm2 x 0.06 MPa g = 5400 N (1214 lbf) against
            /// the closing force 1.3 x (seat 60 mm: 2827 mm2 x 0.69 MPa + pi x 60 mm x 7 N/mm + packing) = 4284 N (963 lbf); its
            /// model MSD 3100's maximum thrust (40000 N at 4 bar) is shown before saving and saved in its stem thrust column, which the
            /// stem thrust box shows once saved. Before: the S300's stem thrust box showed 0 before saving (its new item's load reset the
            /// page after its leakage class computed the thrust). Neither the S300's nor the QUAMEVAN 3100's next Add asks to save it.
            /// </summary>
            [Fact]
            public void EachModelIsShownAgainWithNoBoxAndAddedToTheReopenedProject()
            {
                string s13In = null;
                List<string> lstTrimTypes = null;
                var arrModels = new (string, string, Action)[] { ("Vellatra Controls", "Aeroflow", () => Aeroflow(33)),
                    ("Mallard", "M5500", () => { Choose(Page, "cboActSize", "13 in"); s13In = Read(Page, "txtStemThrust"); Size20(null); }),
                    ("RTK", "MV5200 Two Way General Purpose", () => { Choose(Page, "cboActuatorType", "RTK ST 6100 Multi-Spring Diaphragm"); Choose(Page, "cboActSize", "20 ( sq inch )"); }),
                    ("Vellatra Controls", "S300", () => Size20(null)), ("RTK", "D Series", () => Size20(null)), ("Vellatra Controls", "DLO", () => Size20("1")),
                    ("Vellatra Controls", "KAMX", () => Size20("1")), ("Vellatra Controls", "DBOY", () => Size20(null)),
                    ("QUAMEVAN", "QUAMEVAN 3100", () => { UserSteps.ChooseValue(Combo(Page, "cboActuatorType"), 24); UserSteps.ChooseValue(Combo(Page, "cboFailPosition"), 1); Air(); UserSteps.ChooseValue(Combo(Page, "cboActSize"), 33); }),
                    ("Vellatra Controls", "Aeroflow", () => Aeroflow(32)) };
                var lstDialogs = new List<string>();
                var lstAfterViewed = new List<string>();
                var lstMaxThrust = new List<string>();
                List<string> AddEach(List<string> lstShown) => arrModels.Select((m, i) =>
                {
                    var lstAdd = i == 9 ? AddAeroflow(fx, out string sLineId, "Flow Down Low Recovery")
                        : AddSizedValve(fx, m.Item1, m.Item2, out sLineId, f => lstTrimTypes = lstTrimTypes ?? Texts(SizingList(f, "TrimTypeID")));
                    lstDialogs.AddRange(lstAdd);
                    if (i == 4 || i == 9)
                        lstAfterViewed.AddRange(lstAdd.Where(d => d.Contains("save the changes")));
                    lstDialogs.AddRange(fx.Run(() =>
                    {
                        Press("mnuActuator");
                        m.Item3();
                        lstShown.Add(Actuator());
                        if (i == 8)
                            lstMaxThrust.Add(Read(Page, "txtMaxThurst"));
                        Press("mnuSaveItems");
                        Press("mnuActuator");
                        // The MV5200 has no drawing ("No drawing is available for this selection").
                        if (i != 2)
                            Press("mnuDrawing");
                    }, null, ("The available minimum air supply is less than the minimum required air", DialogResult.OK), ("Please select Volume Tank in Accessories", DialogResult.OK)));
                    return sLineId;
                }).ToList();
                var lstFirst = new List<string>();
                var lstIds = AddEach(lstFirst);
                var lstTree = new List<string>();
                var lstAgain = lstIds.Select(s => ChooseItem(fx, s, "mnuActuator", Actuator, lstTree)).ToList();
                foreach (int i in new[] { 0, 9 })
                {
                    Assert.Equal(lstAgain[i], ChooseItem(fx, lstIds[i], "mnuActuator", Actuator, lstTree));
                    lstTree.AddRange(fx.Run(() =>
                    {
                        if (i == 0) { Press("mnuMaterial"); UserSteps.ChooseValue(Combo(Obj("objMaterial"), "cboPlugMaterial"), 102); }
                        Press("mnuSaveItems");
                    }));
                }
                var lstRefused = fx.Run(() => { Type(Page, "txtMinAir", "10"); Press("mnuSaveItems"); }, null, ("The available minimum air supply is less than the minimum required air", DialogResult.OK));
                var lstReopened = new[] { false, true }.SelectMany(b => { Reopen(fx, b, lstDialogs); return lstIds.Select(s => ChooseItem(fx, s, "mnuActuator", Actuator, lstTree)).ToList(); }).ToList();
                var lstAdded = new List<string>();
                AddEach(lstAdded);
                Assert.Equal(2, lstDialogs.RemoveAll(d => d.Contains("Please select Volume Tank in Accessories.")));
                NoErrorBox(lstDialogs);
                Assert.Empty(lstTree);
                Assert.Empty(lstAfterViewed);
                Assert.Equal(new[] { "40000", "40000" }, lstMaxThrust);
                Assert.Equal(("Cage High Recovery, Flow Down Low Recovery", "828"), (string.Join(", ", lstTrimTypes), s13In));
                Assert.Contains(lstRefused, s => s.Contains("The available minimum air supply is less than the minimum required air pressure"));
                string sSizes = " | 10 in, 13 in, 16 in, 20 in / ";
                Assert.Equal(new[] { "Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1683 | 40 | 50 | 0 | 60 | 18.6 | 3 | 15 | 3 | 16 in, 20 in / 12 psig (1)",
                    "M5500 | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II |  | 1980 | 0 | 0 | 0 | 60 | 3 | 3 | 3 | 60%" + sSizes,
                    "MV5200 Two Way General Purpose | 3 | RTK ST 6100 Multi-Spring Diaphragm | 20 ( sq inch ) | MSD 100 | Fail Closed | Class II | 1 | 81 | 0 | 0 | 0 | 60 | 0 | 0 | 0 | 60% | 10 ( sq inch ), 13 ( sq inch ), 16 ( sq inch ), 20 ( sq inch ) / 1",
                    "S300 | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class II |  | 759 | 0 |  | 0 | 60 | 0 | 0 | 0 | 3 | 13 in, 16 in, 20 in / ",
                    "D Series | 3 | DA Pstn. Cyl. | 20 in | MSD 100 20 in DA Pstn. Cyl. | Fail Closed | Class II |  | 644 | 0 | 0 | 0 | 0 | 8.9 | N/A | N/A | 60%" + sSizes,
                    "DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | IV (Metal Seat) | 1 | 660 | 0 | 0 | 0 | 60 | 16 | 4 | 16 | 60%" + sSizes + "1",
                    "KAMX | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II | 1 | 0 | 0 | 0 | 400 | 60 | 1 | 0 | 0 | 60%" + sSizes + "1",
                    "DBOY | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | Class II | 1 | 660 | 0 | 0 | 0 | 60 | 16 | 4 | 16 | 3" + sSizes + "1",
                    "QUAMEVAN 3100 | 3 | Multi Spring Diaphragm | 20 in | MSD 3100 | Fail Closed | Class II | 1 | 0 | 40 | 50 | 0 | 60 | 0 | 0 | 0 | 100% | 16 in, 20 in / 1",
                    "Aeroflow | 3 | Spring Diaphragm | 16 in | MSD 100 16 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1247 | 40 | 50 | 0 | 60 | 19 | 3 | 15 | 3 | 13 in, 16 in, 20 in / 12 psig (1)" },
                    lstFirst);
                Assert.Equal(lstFirst, lstAdded);
                Assert.Equal(lstAgain.Concat(lstAgain), lstReopened);
                // Shown again as saved: the MV5200's 80.93 lbf, the D Series' bench 0 (N/A before saving), the 3100's stem thrust column.
                Assert.Equal(lstFirst.Select(s => s.Replace("| 81 |", "| 80.93 |").Replace("N/A | N/A", "0 | 0").Replace("| 1 | 0 | 40 |", "| 1 | 40000 | 40 |")), lstAgain);
                // Input.lib: type 1 spring diaphragm (MV5200 15, D Series 4 piston, 3100 24), size 33 (20 in; the second Aeroflow 32, 16 in), model 39 (MSD 100, 3100 62);
                // spring, thrust, min air (the refused 10 not saved), min required air, bench; then each item's own pressures and temperatures.
                Assert.Equal(new[] { "1 33 39 1 1683 40 18.6 3 15", "1 33 39 0 1980 0 3 3 3", "15 33 39 1 80.93 0 0 0 0", "1 33 39 0 759 0 0 0 0", "4 33 39 0 644 0 8.9 0 0",
                    "1 33 39 1 660 0 16 4 16", "1 33 39 1 0 0 1 0 0", "1 33 39 1 660 0 16 4 16", "24 33 62 1 40000 40 0 0 0", "1 32 39 1 1247 40 19 3 15" }.Select(s => s + " 100 100 70 70"),
                    lstIds.Select(s => Saved(fx, s, "a.ActType, a.ActSize, a.ActModel, a.ActSpringNo, a.StemThrust, a.MinAir, a.MinReqAirPress, a.InitialBenchSet, a.FinalBenchSet, s.ShutOffPressure, s.DesignPressure, s.ShutOffTemp, s.MaxDesignTemp")));
                Assert.Equal("KGA00000000NZZZ0000000 102", fx.Rows("SELECT OrderCode FROM SELECTION WHERE LineIndexId = " + lstIds[6]).Rows[0][0] + " " + fx.Rows("SELECT PlugMaterial FROM SELECTION WHERE LineIndexId = " + lstIds[0]).Rows[0][0]);
            }
        }

        /// <summary>The actuator page for the DLO, whose leakage class sizes it, on a project of its own (new, as the main-window fixture makes it).</summary>
        [Collection("Start and main window: actuator models")]
        public class Models : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public Models(MainWindowFixture fx) { this.fx = fx; }

            private static string Read() => Shown() + " | " + UserSteps.Read(Page, "txtMinReqAirPress");
            private string Row(string sLineId) => Saved(fx, sLineId, "a.ActType, a.ActSize, a.ActModel, a.ShutOff, a.ActSpringNo, a.StemThrust, a.MinReqAirPress");

            /// <summary>
            /// The DLO (Actuator_L family) is sized only for the leakage classes its page names (IV and V metal seat, VI soft seat; the
            /// seed's "Class IV" etc. left its thrust 0 and its save said "Input string was not in a correct format.CalculateValues"):
            /// 20 in, spring 1, IV (Metal Seat) give 16 psig and 660 lbf (<see cref="OtherModels"/>); between two Aeroflows, the DLO chosen
            /// again in the tree, ribbon Actuator, V (Metal Seat) and 20 in chosen again give 17 psig and 1031 lbf, then IV and 20 in 660 again, each saved into its own row
            /// (before: the save's second tree refresh ran after the reselect's ShowForm had cleared IsSaveNodeActive, so Mono's clear
            /// loaded the next item, the last Aeroflow, and IV's save wrote the page into that item's row).
            /// </summary>
            [Fact]
            public void ActuatorOfEachModelChosenThroughItsListsIsShownBeforeSavingAndAfterTheProjectIsOpenedAgain()
            {
                var lstDialogs = AddAeroflow(fx, out string sFirst);
                lstDialogs.AddRange(ChooseActuator(fx, 33));
                lstDialogs.AddRange(AddSizedValve(fx, "Vellatra Controls", "DLO", out string sDlo));
                string sClasses = null;
                lstDialogs.AddRange(fx.Run(() => { Press("mnuActuator"); sClasses = string.Join(", ", Texts(Combo(Page, "cboShutOffClass"))); Choose(Page, "cboActSize", "20 in"); Choose(Page, "cboSpringNo", "1"); Press("mnuSaveItems"); }));
                Assert.Equal("IV (Metal Seat), V (Metal Seat), VI (Soft Seat)", sClasses);
                lstDialogs.AddRange(AddAeroflow(fx, out string sLast));
                lstDialogs.AddRange(ChooseActuator(fx, 32));
                string sAeroflows = Row(sFirst) + " / " + Row(sLast);
                var lstShown = new List<string>();
                ChooseItem(fx, sLast, "mnuActuator", Read, lstDialogs);
                ChooseItem(fx, sDlo, "mnuActuator", Read, lstDialogs);
                // A class change does not keep the size: it lists the sizes again and selects the first, 10 in (popActSize,
                // clsActuator.ActuatorSizeList.cs), so the user chooses 20 in again after V and after IV. V then IV marks the sizing to validate
                // (the class is a sizing input), so the sizing page's Calculate comes before IV's save.
                lstDialogs.AddRange(fx.Run(() => { Choose(Page, "cboShutOffClass", "V (Metal Seat)"); Choose(Page, "cboActSize", "20 in"); lstShown.Add(Read()); Press("mnuSaveItems"); lstShown.Add(Row(sDlo)); }));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Choose(Page, "cboShutOffClass", "IV (Metal Seat)");
                    Press("mnuSizingSelect"); ConfigurationFixture.Click(Obj("objfrmSizingSelection"), "btnCalculate");
                    Press("mnuActuator"); Choose(Page, "cboActSize", "20 in"); Choose(Page, "cboSpringNo", "1"); lstShown.Add(Read()); Press("mnuSaveItems"); lstShown.Add(Row(sDlo));
                }));
                NoErrorBox(lstDialogs);
                Assert.Equal(new[] { "DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | V (Metal Seat) | 1 | 1031 | 0 | 0 | 17", "1 33 39 109 1 1031 17",
                    "DLO | 3 | Spring Diaphragm | 20 in | MSD 100 | Fail Closed | IV (Metal Seat) | 1 | 660 | 0 | 0 | 16", "1 33 39 105 1 660 16" }, lstShown);
                Assert.Equal(sAeroflows, Row(sFirst) + " / " + Row(sLast));
            }
        }
        /// <summary>A QUAMEVAN 3100 (brand 6, model 25), on a project of its own (new, as the main-window fixture makes it).</summary>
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

            /// <summary>
            /// A QUAMEVAN 3100 sized through the sizing page's lists (SizingBrandsTests: water 100 gpm 100 to
            /// 50 psig, 3", its trim 115 and flow direction 110, flow under plug, as its actuator sizing reads them). The ribbon's Actuator offers
            /// its makes (before: none, so its sizes named make 0) and, for its multi-spring diaphragm (type 24) failing
            /// closed with 40 psig air, the 16 and 20 in sizes; QUAMEVANActuatorSizing finds the 16 in's spring
            /// (0.9 x 64500 mm2 x 0.06 MPa g = 3483 N, 783 lbf) below the closing force (1.3 x (seat 60 mm: 2827 mm2 x 0.69 MPa
            /// + pi x 60 mm x 7 N/mm + packing), 4284 N, 963 lbf), so the drawing is refused by the code's own rule (the
            /// actuator status, CheckActuatorStatus); the 20 in closes it (5400 N, 1214 lbf) and is saved (shown, saved and drawn as
            /// <see cref="OtherModels"/> checks). Plug, seat ring and stem chosen on the materials page (102; before: 'Index was outside
            /// the bounds of the array' PopulateMaterial, the material of construction list counted as a material).
            /// </summary>
            [Fact]
            public void QuamevanThreeThousandOneHundredIsChosenThroughItsPagesAndShownAgain()
            {
                var lstDialogs = AddSizedValve(fx, "QUAMEVAN", "QUAMEVAN 3100", out string sLineId);
                string sOffered = null, sSmall = null, sSizing = null, sShown = null;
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
                }, null, ("Please validate the actuator first", DialogResult.OK));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    UserSteps.ChooseValue(Combo(Page, "cboActSize"), 33);
                    Press("mnuSaveItems");
                    Press("mnuMaterial");
                    foreach (C1.Win.C1List.C1Combo c in ActuatorTests.Materials.Skip(1).Select(c => Combo(MainWindowFixture.Obj("objMaterial"), c)))
                        UserSteps.ChooseValue(c, 102);
                    Press("mnuSaveItems");
                    sSizing = Sizing();
                    Press("mnuMaterial");
                    sShown = Read(MainWindowFixture.Obj("objMaterial"), ActuatorTests.Materials);
                }));
                Assert.Equal("QUAMEVAN Select|Please validate the actuator first.", string.Join(" / ", lstRefused).Trim());
                Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join(" / ", lstDialogs));
                Assert.Equal(("QUAMEVAN/ENTECH, 16 in/20 in", "783.01 | 963.02"), (sOffered, sSmall));
                Assert.Equal("Globe | 3 | ANSI | 150 | RF Flanged | Flow Under Plug | Unbalanced Top Guided | Linear | Standard Cage | 60% | 110 | 0.75 | Class II"
                    + " | PTFE V-Rings | Standard | Full Port | Carbon Steel | 1.5", sSizing);
                Assert.Equal("Carbon Steel A216 WCB | 17-4 PH SS | 316 SS / Stellite 6 | 17-4 PH SS", sShown);
                // Input.lib: make 1, 25 mm stroke; flow under plug 110; 17-4 PH SS 102.
                Assert.Equal("1 25 110 102 102", Saved(fx, sLineId, "a.ActMake, a.Stroke, s.FlowDirect, s.PlugMaterial, s.StemMaterial"));
            }
        }
    }
}
