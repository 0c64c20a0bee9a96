using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Issue 20: valves added to a new project (start page) and sized and chosen through the sizing page's lists, their
    /// accessories and Garverex actuator chosen on their pages, saved, and shown again after the project is opened anew
    /// from the start page's recent list (its own main window and project).
    /// </summary>
    [Collection("Start and main window: issue 20 accessories and Garverex")]
    public class Issue20AccessoriesGarverexTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public Issue20AccessoriesGarverexTests(MainWindowFixture fx) { this.fx = fx; }

        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        private static C1Combo Combo(object f, string s) => MainWindowFixture.Field<C1Combo>(f, s);

        /// <summary>A ribbon command, clicked once it is enabled.</summary>
        private static void Click(string sCommand)
        {
            var cmd = MainWindowFixture.Field<C1.Win.C1Command.C1Command>(Main, sCommand);
            Assert.True(cmd.Enabled, sCommand);
            cmd.PerformClick();
        }

        /// <summary>A list's row chosen by its text.</summary>
        internal static void Choose(object f, string sCombo, string sText)
        {
            C1Combo c = Combo(f, sCombo);
            c.SelectedIndex = Enumerable.Range(0, c.ListCount).First(i => c.GetItemText(c.Items[i]) == sText);
        }

        /// <summary>
        /// A new control valve (Add control valve) sized on its page: water 100 gpm, 100 to 50 psig at 70 F in a 3" line,
        /// the brand, model and size chosen in the page's lists, then saved; returns its line index id.
        /// </summary>
        private string SizedValve(List<string> lstDialogs, string sBrand, string sModel)
        {
            lstDialogs.AddRange(fx.Run(() => Click("mnuAddNewCV"), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Form f = (Form)MainWindowFixture.Obj("objfrmSizingSelection");
                Choose(f, "cboBrand", sBrand);
                Choose(f, "ComboBox1", sModel);
                Choose(f, "cboFluidType", "Liquid");
                Choose(f, "cboFluidName", "Water");
                Choose(f, "cboFlowRateUnit", "gpm");
                foreach (string s in new[] { "cboPipeInSize", "cboPipeOutSize", "ComboBox3" })
                    Choose(f, s, "3");
                foreach (var kv in new[] { ("txtAllowableSPL", "85"), ("txtFlowrate1", "100"), ("txtInletPressure1", "100"), ("txtOutletPressure1", "50"), ("txtTemperature1", "70") })
                    ConfigurationFixture.Type(f, kv.Item1, kv.Item2);
                Assert.True(MainWindowFixture.Field<Control>(f, "btnCalculate").Enabled);
                ConfigurationFixture.Click(f, "btnCalculate");
                Click("mnuSaveItems");
            }));
            return MainWindowFixture.G.G_iLineIndexId.ToString();
        }

        /// <summary>
        /// The project opened again from the start page's recent list, and the item chosen in its tree (after the project
        /// node: the item the opened project shows selected is not loaded, issue 20 item 1).
        /// </summary>
        private void Reopened(List<string> lstDialogs, string sItem)
        {
            lstDialogs.AddRange(fx.Run(() => MainWindowFixture.Call(MainWindowFixture.Obj("objfrmMain"), "LinkClick", "1\\" + fx.Project), null, DialogResult.No));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0]));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == sItem)));
        }

        /// <summary>
        /// D4b: a Garverex valve (Type Cage Ball) with an electro-hydraulic actuator whose mechanism, electric power,
        /// manual override, extended stem, hydraulic pressure and manufacturer (Other, named in the box the page asks with)
        /// are chosen on its page and saved in GARVEREXACTUATOR; the project opened again, the page shows them.
        /// </summary>
        [Fact]
        public void GarverexActuatorChoicesAreShownAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = new List<string>();
            string sItem = SizedValve(lstDialogs, "Garverex", "Type Cage Ball");
            string[] arrControls = { "cboActuatorType", "cboActuatorMechanism", "cboElectricPower", "cboManualOverRide", "cboExtendedStem", "txtHydrualicPressure", "cboManufacturer", "txtManufacturer" };
            string[] arrShown = null;
            fx.ModalAnswer = f =>
            {
                if (f.GetType() != typeof(C1.Win.C1Ribbon.C1RibbonForm))
                    return false;
                f.Controls.OfType<TextBox>().First().Text = "Plant workshop";
                f.DialogResult = DialogResult.OK;
                return true;
            };
            try
            {
                lstDialogs.AddRange(fx.Run(() =>
                {
                    Click("mnuActuator");
                    object g = MainWindowFixture.Obj("objfrmGarverexActuator");
                    Choose(g, "cboActuatorType", "Electro-Hydraulic");
                    Choose(g, "cboActuatorMechanism", "Rack and Pinion");
                    Choose(g, "cboElectricPower", "110 V AC");
                    Choose(g, "cboManualOverRide", "Yes");
                    Choose(g, "cboExtendedStem", "Yes");
                    ConfigurationFixture.Type(g, "txtHydrualicPressure", "1500");
                    Choose(g, "cboManufacturer", "Other");
                    Click("mnuSaveItems");
                }));
            }
            finally
            {
                fx.ModalAnswer = null;
            }
            DataRow r = fx.Rows("SELECT ActType, ActMachanism, ActElectricPower, ActManualOveride, ActExtendedStem, ActHydraulicPressure, ActManufacturer, CustomActManufacturer FROM GARVEREXACTUATOR WHERE LineIndexId = " + sItem).Rows[0];
            string sSaved = string.Join(" ", r.ItemArray);
            Reopened(lstDialogs, sItem);
            lstDialogs.AddRange(fx.Run(() =>
            {
                Click("mnuActuator");
                object g = MainWindowFixture.Obj("objfrmGarverexActuator");
                arrShown = arrControls.Select(c => MainWindowFixture.Field<Control>(g, c).Text).ToArray();
            }));
            // (The quote database beside the test host, which opening a project updates, is not there.)
            Assert.True(lstDialogs.All(d => d.StartsWith("QUAMEVAN Select|Do you want to save the") || d.Contains("QMTR")), string.Join(" / ", lstDialogs));
            // Input.lib: type 20, mechanism 2, power 102, override and extended stem yes (2, 102), manufacturer 107 (Other).
            Assert.Equal("20 2 102 2 102 1500 107 Plant workshop", sSaved);
            Assert.Equal(new[] { "Electro-Hydraulic", "Rack and Pinion", "110 V AC", "Yes", "Yes", "1500", "Other", "Plant workshop" }, arrShown);
        }

        /// <summary>The item's accessories page, opened from the ribbon (after its actuator page, which it needs).</summary>
        private static object Accessories()
        {
            Click("mnuActuator");
            Click("mnuAccessories");
            return MainWindowFixture.Obj("objfrmAccessories");
        }

        /// <summary>
        /// M24/D4d: an Aeroflow's accessories, a smart positioner (3-15 psig) and two 3-way solenoid valves, chosen in the
        /// page's lists and quantity box with no error box, saved in ACCESSORIES; the project opened again, the page shows them.
        /// </summary>
        [Fact]
        public void AccessoriesAreShownAfterTheProjectIsOpenedAgain()
        {
            var lstDialogs = new List<string>();
            string sItem = SizedValve(lstDialogs, "Vellatra Controls", "Aeroflow");
            string[] arrControls = { "cboPositioner_MfrModel", "cboPositioner_InputSignal", "cboSolenoid_MfrModel", "txtSolenoidQty", "txtPositionerQty" };
            string[] arrShown = null;
            bool bQtyOnPage = false;
            lstDialogs.AddRange(fx.Run(() =>
            {
                object a = Accessories();
                Choose(a, "cboPositioner_MfrModel", "Smart Digital Positioner");
                Choose(a, "cboPositioner_InputSignal", "3-15 psig");
                Choose(a, "cboSolenoid_MfrModel", "3-Way Solenoid Valve");
                Control txtQty = MainWindowFixture.Field<Control>(a, "txtSolenoidQty");
                bQtyOnPage = txtQty.FindForm() == a && txtQty.Enabled;
                ConfigurationFixture.Type(a, "txtSolenoidQty", "2");
                Click("mnuSaveItems");
            }));
            DataRow r = fx.Rows("SELECT Positioner_MfrModel, Positioner_InputSignal, Solenoid_MfrModel, Solenoid_Qty, Pos_Qty FROM ACCESSORIES WHERE LineIndexId = " + sItem).Rows[0];
            string sSaved = string.Join(" ", r.ItemArray);
            Reopened(lstDialogs, sItem);
            lstDialogs.AddRange(fx.Run(() =>
            {
                object a = Accessories();
                arrShown = arrControls.Select(c => MainWindowFixture.Field<Control>(a, c).Text).ToArray();
            }));
            Assert.True(lstDialogs.All(d => d.StartsWith("QUAMEVAN Select|Do you want to save the") || d.Contains("QMTR")), string.Join(" / ", lstDialogs));
            Assert.True(bQtyOnPage);
            // Input.lib: positioner 102, input signal 102, solenoid 101.
            Assert.Equal("102 102 101 2 1", sSaved);
            Assert.Equal(new[] { "Smart Digital Positioner", "3-15 psig", "3-Way Solenoid Valve", "2", "1" }, arrShown);
        }

        /// <summary>
        /// M24's check: a solenoid valve chosen with a quantity of 0 in its box, the item's save asks for the solenoid's
        /// quantity and does not go ahead.
        /// </summary>
        [Fact]
        public void AccessoriesPageRefusesASolenoidQuantityOfZero()
        {
            var lstDialogs = new List<string>();
            string sItem = SizedValve(lstDialogs, "Vellatra Controls", "Aeroflow");
            lstDialogs.AddRange(fx.Run(() =>
            {
                object a = Accessories();
                Choose(a, "cboSolenoid_MfrModel", "3-Way Solenoid Valve");
                ConfigurationFixture.Type(a, "txtSolenoidQty", "0");
                Click("mnuSaveItems");
            }));
            Assert.Contains(lstDialogs, d => d.Contains("Solenoid"));
            Assert.Empty(fx.Rows("SELECT * FROM ACCESSORIES WHERE Solenoid_MfrModel = 101 AND LineIndexId = " + sItem).Rows);
        }
    }
}
