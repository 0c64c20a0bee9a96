using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Desuperheater items on the main window's new project, behind the registration gate: added
    /// from the project's context menu, their page filled as a user fills it, then the page's and the
    /// ribbon's commands. (The main window's fixture keeps every form on one UI thread: Mono waits for a
    /// window's X events on the thread that made it, so a form hidden from another thread never returns.)
    /// </summary>
    [Collection("Start and main window: desuperheater")]
    public class DesuperheaterTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public DesuperheaterTests(MainWindowFixture fx) { this.fx = fx; }

        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        private static frmDeSuperHeater Dsh => (frmDeSuperHeater)MainWindowFixture.Obj("objfrmDeSuperHeater");
        private static TextBox Box(string sName) => (TextBox)Dsh.pnlDSHService.Controls[sName];
        private static readonly string[] arrInputs = { "txtDSHSteamFlow", "txtDSHSteamPress", "txtDSHSteamTemp", "txtDSHOutletTemp", "txtDSHSWPress", "txtDSHSWTemp" };

        /// <summary>"Add New Desuperheater" from the ribbon; the project-information changes it asks about are not kept.</summary>
        private List<string> AddDesuperheater() => fx.Run(() => UserSteps.PressMenu(Tree.Nodes[0], "cntmnuAddDSH"), null, UserSteps.LetGo);


        /// <summary>Units kg/h, bar a, deg C; condition i: steam flow, pressure, temperature, outlet temperature, water pressure and temperature.</summary>
        private static void Condition(int i, params string[] arrValues)
        {
            UserSteps.Choose(Dsh, "cboDSHFlowUOM", "kg/h");
            UserSteps.Choose(Dsh, "cboDSHPressUOM", "bar a");
            UserSteps.Choose(Dsh, "cboDSHTempUOM", "deg C");
            for (int r = 0; r < arrInputs.Length; r++)
                UserSteps.Type(Box(arrInputs[r] + i), arrValues[r]);
        }

        /// <summary>The page as its user fills it: each case's condition, Calculate, then the Venturi model, its 2" stub and 3" schedule 40 carbon-steel steam pipes in the lists.</summary>
        internal static void Fill(params string[][] arrCases)
        {
            for (int i = 0; i < arrCases.Length; i++)
                Condition(i + 1, arrCases[i]);
            ConfigurationFixture.Click(Dsh, "btnDSHCalculate");
            foreach (var (sList, sText) in new[] { ("cboDSH1", "Venturi DSH"), ("cboDSH2", "2"), ("cboDSHSteamInSize", "3"), ("cboDSHSteamInSch", "40"),
                ("cboDSHSteamOutSize", "3"), ("cboDSHSteamOutSch", "40"), ("cboDSHPipeMatl", "Carbon Steel") })
                UserSteps.Choose(Dsh, sList, sText);
        }

        /// <summary>The actuator page's box that asks for the maker and model of Other: "Bettis" typed, its OK pressed.</summary>
        private static bool MakerBettis(Form f)
        {
            if (!(f is C1.Win.C1Ribbon.C1RibbonForm))
                return false;
            UserSteps.Type(f.Controls.OfType<TextBox>().First(), "Bettis");
            f.AcceptButton.PerformClick();
            return true;
        }

        /// <summary>
        /// A new desuperheater calculates two cases by an enthalpy balance, spray = steam x (h1 - h2) / (h2 - hw):
        /// 1000 kg/h at 10 bar a 300 C (h1 3051.7 kJ/kg) to 200 C (h2 2828.3) with water at 20 bar a 50 C (hw 211.1)
        /// needs 1000 x 223.4 / 2617.2 = 85.37 kg/h; 800 kg/h at 280 C (h1 3008.7, cp 2.15 below 300 C) needs
        /// 800 x 180.4 / 2617.2 = 55.14 kg/h. The Venturi model, its 2" stub and steam pipes picked in the lists, it saves both
        /// cases and its selection (its actuator Other, chosen before the save) into the project file, opens again with them, its drawing shows
        /// the selection, and another desuperheater is added after it with no error box.
        /// </summary>
        [Fact]
        public void DesuperheaterCalculatesTwoCasesSavesReopensAndShowsItsDrawing()
        {
            List<string> lstDialogs = AddDesuperheater();
            lstDialogs.AddRange(fx.Run(MakerBettis, () =>
            {
                Fill(new[] { "1000", "10", "300", "200", "20", "50" }, new[] { "800", "10", "280", "200", "20", "50" });
                UserSteps.Press("mnuActuator");
                UserSteps.Choose(ActuatorTests.Page, "cboActuatorType", "Other");
                UserSteps.Press("mnuSaveItems");
            }));

            TreeNode tnItem = Tree.SelectedNode;
            DataTable dtSel = fx.Rows("SELECT ValveModel, StubSize, SteamInSize, SteamInSch, SteamOutSize, SteamOutSch, SteamInMatl FROM DSHSELECTION WHERE LineIndexId = " + tnItem.Tag);
            Assert.Equal("11|103|104|1|104|1|1", string.Join("|", dtSel.Rows[0].ItemArray));
            DataRow drSC = fx.Rows("SELECT * FROM DSHSERVICECONDITION WHERE LineIndexId = " + tnItem.Tag).Rows[0];
            Assert.Equal("kg/h|bar a|deg C|1000|800|300|280", string.Join("|", new[] { "SteamFlowRateUOM", "SteamInletPressUOM", "TempUOM", "MaxSteamInletFlowRate", "NormSteamInletFlowRate", "MaxSteamInletTemp", "NormSteamInletTemp" }.Select(s => drSC[s])));
            Assert.InRange(Convert.ToDouble(drSC["MaxSprayWaterFlowRate"]), 85.35, 85.39);
            Assert.InRange(Convert.ToDouble(drSC["NormSprayWaterFlowRate"]), 55.10, 55.20);

            // Opened again: the project node, then the item.
            lstDialogs = fx.Run(() => Tree.SelectedNode = Tree.Nodes[0]);
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Equals(n.Tag, tnItem.Tag))));
            Assert.Equal(new[] { "85.369", "55.154", "Venturi DSH", "2" }, new[] { Box("txtDSHSWFlow1").Text, Box("txtDSHSWFlow2").Text, Dsh.cboDSH1.Text, Dsh.cboDSH2.Text });

            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuDSHDrawing")));
            Form frmDrawing = (Form)MainWindowFixture.Obj("objfrmDrawing");
            Assert.True(frmDrawing.Visible && frmDrawing.MdiParent == Main, "drawing shown");
            // In mm (the item's units are not English): the 2" stub is 50 mm, DN50 at its end connection.
            Assert.Equal(new[] { "Venturi DSH", "50 mm", "DN80 Sch. 40", "Carbon Steel", "DN50" },
                new[] { "lblValveSeries", "lblValveSize", "lblInPipeSizeSch", "lblBodyMatl", "lblInletEndConn" }.Select(s => MainWindowFixture.Field<Label>(frmDrawing, s).Text.Trim()));
            AddDesuperheater();
        }

        /// <summary>
        /// An outlet set temperature above the steam inlet temperature gets no spray water: the condition shows why, in
        /// red, and the item cannot be saved before a calculation that works.
        /// </summary>
        [Fact]
        public void DesuperheaterOutletAboveInletIsRefused()
        {
            int iSaved = fx.Rows("SELECT LineIndexId FROM DSHSELECTION").Rows.Count;
            List<string> lstDialogs = AddDesuperheater();
            lstDialogs.AddRange(fx.Run(() =>
            {
                Condition(1, "1000", "10", "300", "320", "20", "50");
                ConfigurationFixture.Click(Dsh, "btnDSHCalculate");
            }));
            Assert.Equal("Outlet set temperature must be below the steam inlet temperature", Box("txtDSHFlowCond1").Text);
            Assert.Equal(Color.Red, Box("txtDSHFlowCond1").BackColor);
            Assert.Equal("", Box("txtDSHSWFlow1").Text);

            lstDialogs = fx.Run(() => UserSteps.Press("mnuSaveItems"), null, ("Please calculate before saving the DSHconfiguration", DialogResult.OK));
            Assert.Contains(lstDialogs, d => d.Contains("Please calculate before saving"));
            Assert.Equal(iSaved, fx.Rows("SELECT LineIndexId FROM DSHSELECTION").Rows.Count);

            // Below the inlet, as a Multi Nozzle DSH (model 10): its actuator page opens with no error box, model 10's air limits
            // 6 and 2 bar; Other chosen, the maker and model asked for are saved.
            fx.Run(MakerBettis, () =>
            {
                Fill(new[] { "1000", "10", "300", "200", "20", "50" });
                UserSteps.Choose(Dsh, "cboDSH1", "Multi Nozzle DSH");
                UserSteps.Press("mnuActuator");
                UserSteps.Choose(ActuatorTests.Page, "cboActuatorType", "Other");
                UserSteps.Press("mnuSaveItems");
            });
            Assert.Equal("10|7|Bettis|6|2", string.Join("|", fx.Rows("SELECT s.ValveModel, a.ActType, a.CustomActType, a.MaxAllowAirPress, a.MinReqAirPress FROM DSHSELECTION s, DSHACTUATOR a WHERE s.LineIndexId = a.LineIndexId AND s.LineIndexId = " + Tree.SelectedNode.Tag).Rows[0].ItemArray));
        }
    }
}
