using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.UserSteps;

namespace SmartSelect.Tests
{
    /// <summary>A project reopened, on a project of its own: two valves chosen through their pages' lists, the project opened again.</summary>
    [Collection("Start and main window: reopened project")]
    public class ReopenedProjectTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ReopenedProjectTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>What the item's pages show, each opened from the ribbon: sizing (brand, model, flow, attribute lists), actuator, accessories, materials, drawing.</summary>
        private static string[] Pages()
        {
            Press("mnuSizingSelect");
            object s = MainWindowFixture.Obj("objfrmSizingSelection");
            string sSizing = Read(s, "cboBrand", "ComboBox1", "txtFlowrate1") + " | " + string.Join(" | ", Enumerable.Range(2, 23).Select(n => Combo(s, "ComboBox" + n)).Where(c => c.Visible).Select(c => c.Text));
            Press("mnuActuator");
            string sActuator = ActuatorTests.Shown();
            Press("mnuAccessories");
            string sAccessories = Read(MainWindowFixture.Obj("objfrmAccessories"), "cboPositioner_MfrModel", "cboPositioner_InputSignal", "cboPos_PositionFeedback", "cboLimitSwitch_MfrModel",
                "cboLimitSwitch_ContactsRating", "cboAirset_MfrModel", "cboSolenoid_MfrModel", "txtSolenoidQty", "cboTubing_MfrModel", "cboTubing_Fittings_Matl");
            Press("mnuMaterial");
            string sMaterials = Read(MainWindowFixture.Obj("objMaterial"), ActuatorTests.Materials);
            Press("mnuDrawing");
            object d = MainWindowFixture.Obj("objfrmDrawing");
            return new[] { sSizing, sActuator, sAccessories, sMaterials, MainWindowFixture.Field<string>(d, "sSrcImgName") + " | " + Read(d, "lblInletEndConn", "lblOutEndConn") };
        }

        /// <summary>
        /// An Aeroflow sized with the given trim type (null: the sizing page's default), its actuator of the given size,
        /// its accessories (each list's entry, in turn, or the solenoids' quantity typed) and plug materials chosen through
        /// the pages' lists and saved; returns its line id and what its pages show.
        /// </summary>
        private (string, string[]) Valve(List<string> lstDialogs, string sTrimType, int iActSize, int iPlug, params (string, string)[] arrAccessories)
        {
            string[] arrShown = null;
            lstDialogs.AddRange(AddAeroflow(fx, out string sLineId, sTrimType));
            lstDialogs.AddRange(ActuatorTests.ChooseActuator(fx, iActSize));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuAccessories");
                object a = MainWindowFixture.Obj("objfrmAccessories");
                foreach (var (sControl, sText) in arrAccessories)
                    if (sControl.StartsWith("txt"))
                        Type(a, sControl, sText);
                    else
                        Choose(a, sControl, sText);
                Press("mnuSaveItems");
                Press("mnuMaterial");
                UserSteps.ChooseValue(Combo(MainWindowFixture.Obj("objMaterial"), "cboPlugMaterial"), iPlug);
                Press("mnuSaveItems");
                arrShown = Pages();
            }));
            return (sLineId, arrShown);
        }

        /// <summary>The project opened again; its first item is selected and its pages show what they showed before (first), without choosing it.</summary>
        private void ReopenedShows(bool bRibbon, string sFirst, string[] arrFirst, List<string> lstDialogs)
        {
            Reopen(fx, bRibbon, lstDialogs);
            string[] arrShown = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Assert.Equal(sFirst, Convert.ToString(Tree.SelectedNode.Tag));
                arrShown = Pages();
            }));
            Assert.Equal(arrFirst, arrShown);
        }

        /// <summary>
        /// An Aeroflow with the sizing page's default trim type (104), its actuator, accessories and
        /// plug material chosen through the lists and saved; the project opened again from the start page shows it selected
        /// and its choices on every page (every accessory list of its brand) without choosing it again (the start page emptied the item dataset after the tree
        /// had loaded the item selected before, and the sizing page then failed: 'Input string was not in a correct format').
        /// Then a second Aeroflow, trim type 105, chosen the same way; the project opened again from the start page and
        /// from the ribbon shows the first item on every page (an item chosen in the tree after it: <see cref="ActuatorTests.OtherModels"/>);
        /// a control valve is added then. (The project page's grid entered its add-new row, which added a blank record to its table.)
        /// </summary>
        [Fact]
        public void ProjectOpenedAgainShowsTheChoicesOnEveryPage()
        {
            var lstDialogs = new List<string>();
            var (sFirst, arrFirst) = Valve(lstDialogs, null, 33, 102, ("cboPositioner_MfrModel", "Smart Digital Positioner"), ("cboPositioner_InputSignal", "4-20 mA"),
                ("cboPos_PositionFeedback", "4-20 mA Feedback"), ("cboLimitSwitch_MfrModel", "Mechanical Limit Switch Box"), ("cboLimitSwitch_ContactsRating", "5 A 250 VAC"),
                ("cboAirset_MfrModel", "Filter Regulator"), ("cboSolenoid_MfrModel", "3-Way Solenoid Valve"), ("txtSolenoidQty", "2"), ("cboTubing_MfrModel", "3/8 SST Std"), ("cboTubing_Fittings_Matl", "316 SS"));
            Assert.Contains("| Flow Under Seat | Cage High Recovery |", arrFirst[0]);
            Assert.Equal(new[] { "Aeroflow | 3 | Spring Diaphragm | 20 in | MSD 100 20 in Spring Diaphragm | Fail Closed | Class IV | 12 psig (1) | 1683 | 40 | 50",
                "Smart Digital Positioner | 4-20 mA | 4-20 mA Feedback | Mechanical Limit Switch Box | 5 A 250 VAC | Filter Regulator | 3-Way Solenoid Valve | 2 | 3/8 SST Std | 316 SS", "Carbon Steel A216 WCB | 17-4 PH SS | 316 SS | 316 SS" }, arrFirst.Skip(1).Take(3));
            lstDialogs.Clear();
            ReopenedShows(false, sFirst, arrFirst, lstDialogs);

            lstDialogs.Clear();
            var (_, arrSecond) = Valve(lstDialogs, "Flow Down Low Recovery", 32, 101, ("cboPositioner_MfrModel", "Electro-Pneumatic Positioner"), ("cboPositioner_InputSignal", "4-20 mA"), ("cboSolenoid_MfrModel", "None"));
            Assert.Contains("| Flow Under Seat | Flow Down Low Recovery |", arrSecond[0]);
            Assert.Equal(new[] { "Electro-Pneumatic Positioner | 4-20 mA | 4-20 mA Feedback | None |  | None | None |  | 3/8 SST Std | ", "Carbon Steel A216 WCB | 316 SS | 316 SS | 316 SS" }, arrSecond.Skip(2).Take(2));
            lstDialogs.Clear();
            foreach (bool bRibbon in new[] { false, true })
                ReopenedShows(bRibbon, sFirst, arrFirst, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => Press("mnuAddNewCV")));
        }
    }
}
