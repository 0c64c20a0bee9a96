using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;
using Xunit.Abstractions;

namespace SmartSelect.Tests
{
    /// <summary>
    /// M16b/D3 safety relief valve (Hydroseal) items past sizing: choosing the model, saving and reopening,
    /// the steam and liquid cases, multivalve, materials, fire sizing, drawing and the page's checks.
    /// </summary>
    [Collection("Relief valve")]
    public class ReliefValveTests : IClassFixture<ReliefFixture>
    {
        private readonly ITestOutputHelper log;
        public ReliefValveTests(ReliefFixture fx, ITestOutputHelper o)
        {
            log = o;
            string sLDB = "Provider=Microsoft.Jet.OLEDB.4.0 ; Data Source = " + Path.Combine(OutputFixture.Bin, "L_DB.mdb") + " ;";
            frmSizeSelectHSRV.sConStringSidh = sLDB;
            frmFireSizing.sConStringSidh = sLDB;
        }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        private static frmSmartSelectMain Main => OutputFixture.Main;
        private static C1.Win.C1Command.C1Command Command(string sName) => OutputFixture.Field<C1.Win.C1Command.C1Command>(Main, sName);
        private static frmSizeSelectHSRV Srv => (frmSizeSelectHSRV)OutputFixture.Obj("objfrmHSRV");
        private static T Ctl<T>(string sName) => OutputFixture.Field<T>(Srv, sName);
        private static void Pick(string sCombo, string sText)
        {
            C1Combo cbo = Ctl<C1Combo>(sCombo);
            int i = cbo.FindStringExact(sText);
            Assert.True(i >= 0, sCombo + " lists " + sText);
            cbo.SelectedIndex = i;
        }
        private static void Type(string sBox, string sText)
        {
            TextBox txt = Ctl<TextBox>(sBox);
            txt.Text = sText;
            OutputFixture.Call(Srv, sBox + "_Leave", txt, EventArgs.Empty);
        }
        private static string Items(string sCombo)
        {
            C1Combo cbo = Ctl<C1Combo>(sCombo);
            var l = new List<string>();
            for (int i = 0; i < cbo.ListCount; i++) l.Add(cbo.GetItemText(i, 0) + "/" + cbo.GetItemText(i, 1));
            return sCombo + "[" + cbo.SelectedIndex + "]=" + string.Join(",", l);
        }

        private static TreeView Tree => Main.trvProject;

        /// <summary>The relief valve page as its user fills it: the Hydroseal brand, then the service conditions, then Calculate.</summary>
        private static List<string> Size(string sFluidType, string sFluid, string sFlowUOM, string sFlow, string sSetPUOM, string sSetP, string sTempUOM, string sTemp)
        {
            return UiRunner.Run(() =>
            {
                Pick("cboBrand", "Hydroseal");
                Pick("cboFluidType", sFluidType);
                if (sFluid != null) Pick("cboFluidName", sFluid);
                Pick("cboReqPFlowUOM", sFlowUOM);
                Type("txtPreliminaryFlow", sFlow);
                Pick("cboSetPUOM", sSetPUOM);
                Type("txtSetPress", sSetP);
                Pick("cboRelievUOM", sTempUOM);
                if (sTemp != null) Type("txtRelievTemp", sTemp);
                Ctl<C1.Win.C1Input.C1Button>("btnCalculate").PerformClick();
            });
        }

        private static List<string> AddReliefValve()
        {
            List<string> lst = UiRunner.Run(() => Command("mnuAddNewHS").PerformClick());
            Assert.Equal(107, G.G_iProductType);
            return lst.Where(d => !d.Contains("save the new line item")).ToList();
        }

        private static DataRow Saved(string sTable, int iLineIndexId)
        {
            DataTable dt = OutputFixture.Common.FillDataTable("SELECT * FROM " + sTable + " WHERE LineIndexId = " + iLineIndexId, G.sProjectConnString);
            Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }

        /// <summary>M16b/D3/M31: the Hydroseal brand lists its models for the sized gas case (1.128 in2 required, see
        /// ReliefAndDesuperheaterTests): HS 1000 offers the orifices from J (1.287 in2, the first not smaller) up, whose rated
        /// capacity is W = A C Kd P1 sqrt(M/(T Z)) = 1.287 x 356.06 x 0.975 x 124.696 x sqrt(28.96/559.67) = 12672 lb/h.
        /// Saved, the item's HSPRVSELECTION and HSRVSERVICECONDITION rows hold them; selected again from the tree, the page shows them.</summary>
        [Fact]
        public void ReliefValveChoosesModelSavesAndReopens()
        {
            Assert.Equal(new string[0], AddReliefValve());
            Assert.Equal(new string[0], Size("Gas", "Air", "lb/h", "10000", "psig", "100", "deg F", "100"));
            TreeNode tnItem = null;
            Assert.Equal(new string[0], UiRunner.Run(() =>
            {
                Pick("c1Combo1", "HS 1000");
                Assert.Equal("J", Ctl<C1Combo>("c1Combo2").Text);
                Assert.Equal("12672.365", Ctl<TextBox>("txtReqPressFlow").Text);
                tnItem = Tree.SelectedNode;
                Command("mnuSaveItems").PerformClick();
            }));
            int iLineIndexId = Convert.ToInt32(tnItem.Tag);
            DataRow drSel = Saved("HSPRVSELECTION", iLineIndexId), drSvc = Saved("HSRVSERVICECONDITION", iLineIndexId);
            Assert.Equal((4, 19, 132), (Convert.ToInt32(drSel["ProductBrand"]), Convert.ToInt32(drSel["ValveModel"]), Convert.ToInt32(drSel["OrificeArea"])));
            Assert.Equal((10000.0, 100.0, 1.128, 1.287, 12672.365), (Convert.ToDouble(drSvc["PreliminaryFlow"]), Convert.ToDouble(drSvc["SetPress"]),
                Convert.ToDouble(drSvc["PreliminaryArea"]), Convert.ToDouble(drSvc["RequiredArea"]), Convert.ToDouble(drSvc["FlowRate"])));

            Assert.Equal(new string[0], UiRunner.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes[0]));
            Assert.Equal(new string[0], UiRunner.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == iLineIndexId.ToString())));
            Assert.True(Srv.Visible, "relief valve page shown again");
            Assert.Equal(("Hydroseal", "HS 1000", "J", "100", "1.128"), (Ctl<C1Combo>("cboBrand").Text, Ctl<C1Combo>("c1Combo1").Text,
                Ctl<C1Combo>("c1Combo2").Text, Ctl<TextBox>("txtSetPress").Text, Ctl<TextBox>("txtPreliminaryArea").Text));
        }

        /// <summary>D3: the steam and liquid cases' required areas by API 520 (English units, no back pressure, no rupture disk,
        /// overpressure 10 %, the page's preliminary Kd).
        /// Saturated steam, 20000 lb/h, set 150 psig: P1 = 150 + 15 + 14.696 = 179.696 psia, Kd 0.878, Kb = Kc = Kn = Ksh = 1:
        /// A = W/(51.5 P1 Kd Kb Kc Kn Ksh) = 20000/(51.5 x 179.696 x 0.878) = 2.461 in2.
        /// Water (G 1), 100 gpm, set 150 psig: P1 = 165 psig, P2 = 0, Kd 0.65, Kw = Kc = Kv = 1:
        /// A = Q/(38 Kd Kw Kc Kv) sqrt(G/(P1 - P2)) = 100/(38 x 0.65) x sqrt(1/165) = 0.315 in2.</summary>
        [Fact]
        public void ReliefValveSizesSteamAndLiquid()
        {
            Assert.Equal(new string[0], AddReliefValve());
            Assert.Equal(new string[0], UiRunner.Run(() =>
            {
                Pick("cboBrand", "Hydroseal");
                Pick("cboFluidType", "Steam");
                Ctl<CheckBox>("chkSaturatedSteam").Checked = true;
                OutputFixture.Call(Srv, "chkSaturatedSteam_Click", Ctl<CheckBox>("chkSaturatedSteam"), EventArgs.Empty);
            }));
            Assert.Equal(new string[0], Size("Steam", "Steam", "lb/h", "20000", "psig", "150", "deg F", null));
            Assert.Equal(("2.461", "373.075"), (Ctl<TextBox>("txtPreliminaryArea").Text, Ctl<TextBox>("txtRelievTemp").Text));

            Assert.Equal(new string[0], Size("Liquid", "Water", "gpm", "100", "psig", "150", "deg F", "70"));
            Assert.Equal(("1", "0.315"), (Ctl<TextBox>("txtSpecificGravity").Text, Ctl<TextBox>("txtPreliminaryArea").Text));
        }
    }
}
