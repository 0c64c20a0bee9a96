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
    /// Safety relief valve (Hydroseal) items past sizing: choosing the model, saving and reopening,
    /// the steam and liquid cases, multivalve, materials, fire sizing, drawing and the page's checks.
    /// </summary>
    [Collection("Relief valve")]
    public class ReliefValveTests : IClassFixture<ReliefFixture>
    {
        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        private static frmSmartSelectMain Main => OutputFixture.Main;
        private static TreeView Tree => Main.trvProject;
        private static frmSizeSelectHSRV Srv => (frmSizeSelectHSRV)OutputFixture.Obj("objfrmHSRV");
        private static T Ctl<T>(string sName) => OutputFixture.Field<T>(Srv, sName);
        private static void Pick(string sCombo, string sText) => UserSteps.Choose(Srv, sCombo, sText);
        private static void Type(string sBox, string sText) => UserSteps.Type(Srv, sBox, sText);

        /// <summary>The relief valve page as its user fills it: the service conditions (by default air, 10000 lb/h set at 100 psig, 100 F), then Calculate.</summary>
        internal static void SizeOnPage(string sFluidType = "Gas", string sFluid = "Air", string sFlowUOM = "lb/h", string sFlow = "10000", string sSetPUOM = "psig", string sSetP = "100", string sTempUOM = "deg F", string sTemp = "100")
        {
            Pick("cboFluidType", sFluidType);
            if (sFluid != null) Pick("cboFluidName", sFluid);
            Pick("cboReqPFlowUOM", sFlowUOM);
            Type("txtPreliminaryFlow", sFlow);
            Pick("cboSetPUOM", sSetPUOM);
            Type("txtSetPress", sSetP);
            Pick("cboRelievUOM", sTempUOM);
            if (sTemp != null) Type("txtRelievTemp", sTemp);
            ConfigurationFixture.Click(Srv, "btnCalculate");
        }

        private static List<string> Size(string sFluidType, string sFluid, string sFlowUOM, string sFlow, string sSetPUOM, string sSetP, string sTempUOM, string sTemp, params (string, DialogResult)[] arrBoxes) =>
            UiRunner.Run(() => SizeOnPage(sFluidType, sFluid, sFlowUOM, sFlow, sSetPUOM, sSetP, sTempUOM, sTemp), arrBoxes);

        /// <summary>A new relief valve item; an item left unsaved before is given up (No to saving it).</summary>
        private static void AddReliefValve()
        {
            UiRunner.Run(() => UserSteps.Press("mnuAddNewHS"), UserSteps.LetGo);
            Assert.Equal(107, G.G_iProductType);
            Assert.Equal(("", "Hydroseal"), (Ctl<TextBox>("txtPreliminaryArea").Text, Ctl<C1Combo>("cboBrand").Text));
        }

        private static DataRow Saved(string sTable, int iLineIndexId)
        {
            DataTable dt = OutputFixture.Common.FillDataTable("SELECT * FROM " + sTable + " WHERE LineIndexId = " + iLineIndexId, G.sProjectConnString);
            Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }

        /// <summary>The Hydroseal brand lists its models for the sized gas case (air M 28.96, k 1.4, C 356.06, 10000 lb/h, set
        /// 100 psig + 10 % + 14.696 = P1 124.696 psia, 100 F, Z 1, Kd 0.878: A = W/(C Kd P1) sqrt(T Z/M) = 1.128 in2 required): HS 1000 offers the orifices from J (1.287 in2, the first not smaller) up, whose rated
        /// capacity is W = A C Kd P1 sqrt(M/(T Z)) = 1.287 x 356.06 x 0.975 x 124.696 x sqrt(28.96/559.67) = 12672 lb/h.
        /// Saved, the item's HSPRVSELECTION and HSRVSERVICECONDITION rows hold them; selected again from the tree, the page shows them.</summary>
        [Fact]
        public void ReliefValveChoosesModelSavesAndReopens()
        {
            AddReliefValve();
            Size("Gas", "Air", "lb/h", "10000", "psig", "100", "deg F", "100");
            TreeNode tnItem = null;
            UiRunner.Run(() =>
            {
                Pick("c1Combo1", "HS 1000");
                Assert.Equal("J", Ctl<C1Combo>("c1Combo2").Text);
                Assert.Equal("12672.365", Ctl<TextBox>("txtReqPressFlow").Text);
                tnItem = Tree.SelectedNode;
                UserSteps.Press("mnuSaveItems");
            });
            int iLineIndexId = Convert.ToInt32(tnItem.Tag);
            DataRow drSel = Saved("HSPRVSELECTION", iLineIndexId), drSvc = Saved("HSRVSERVICECONDITION", iLineIndexId);
            Assert.Equal((4, 19, 132), (Convert.ToInt32(drSel["ProductBrand"]), Convert.ToInt32(drSel["ValveModel"]), Convert.ToInt32(drSel["OrificeArea"])));
            Assert.Equal((10000.0, 100.0, 1.128, 1.287, 12672.365), (Convert.ToDouble(drSvc["PreliminaryFlow"]), Convert.ToDouble(drSvc["SetPress"]),
                Convert.ToDouble(drSvc["PreliminaryArea"]), Convert.ToDouble(drSvc["RequiredArea"]), Convert.ToDouble(drSvc["FlowRate"])));

            UiRunner.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes[0]);
            UiRunner.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == iLineIndexId.ToString()));
            Assert.True(Srv.Visible, "relief valve page shown again");
            Assert.Equal(("Hydroseal", "HS 1000", "J", "100", "1.128"), (Ctl<C1Combo>("cboBrand").Text, Ctl<C1Combo>("c1Combo1").Text,
                Ctl<C1Combo>("c1Combo2").Text, Ctl<TextBox>("txtSetPress").Text, Ctl<TextBox>("txtPreliminaryArea").Text));
        }

        /// <summary>The steam and liquid cases' required areas by API 520 (English units, no back pressure, no rupture disk,
        /// overpressure 10 %, the page's preliminary Kd).
        /// Saturated steam, 20000 lb/h, set 150 psig: P1 = 150 + 15 + 14.696 = 179.696 psia, Kd 0.878, Kb = Kc = Kn = Ksh = 1:
        /// A = W/(51.5 P1 Kd Kb Kc Kn Ksh) = 20000/(51.5 x 179.696 x 0.878) = 2.461 in2.
        /// Water (G 1), 100 gpm, set 150 psig: P1 = 165 psig, P2 = 0, Kd 0.65, Kw = Kc = Kv = 1:
        /// A = Q/(38 Kd Kw Kc Kv) sqrt(G/(P1 - P2)) = 100/(38 x 0.65) x sqrt(1/165) = 0.315 in2.</summary>
        [Fact]
        public void ReliefValveSizesSteamAndLiquid()
        {
            AddReliefValve();
            UiRunner.Run(() =>
            {
                Pick("cboFluidType", "Steam");
                ConfigurationFixture.Click(Srv, "chkSaturatedSteam");
            });
            Size("Steam", "Steam", "lb/h", "20000", "psig", "150", "deg F", null);
            Assert.Equal(("2.461", "373.075"), (Ctl<TextBox>("txtPreliminaryArea").Text, Ctl<TextBox>("txtRelievTemp").Text));

            Size("Liquid", "Water", "gpm", "100", "psig", "150", "deg F", "70");
            Assert.Equal(("1", "0.315"), (Ctl<TextBox>("txtSpecificGravity").Text, Ctl<TextBox>("txtPreliminaryArea").Text));

            // A new flow of 200 gpm, the specific gravity box emptied and the flow unit changed: with no density to convert
            // by, the flow is kept (before: the flow of the last Calculate, 100, took its place).
            UiRunner.Run(() => { Type("txtPreliminaryFlow", "200"); Type("txtSpecificGravity", ""); Pick("cboReqPFlowUOM", "lb/h"); });
            Assert.Equal("200", Ctl<TextBox>("txtPreliminaryFlow").Text);
        }

        /// <summary>Multivalve: 300000 lb/h of the gas case needs 30 x 1.128 = 33.834 in2, more than the largest (T, 26 in2)
        /// orifice, so the page offers multivalve; two HS 1000 valves with T orifices are chosen. With several valves API 520
        /// allows 16 % overpressure: P1 = 100 + 16 + 14.696 = 130.696 psia, and each relieves
        /// W = A C Kd P1 sqrt(M/(T Z)) = 26 x 356.06 x 0.975 x 130.696 x sqrt(28.96/559.76) = 268326 lb/h (T = 310.978 K).
        /// Saved, the item holds the model, the T orifice and two valves; selected again, the page shows them in multivalve.</summary>
        [Fact]
        public void ReliefValveMultivalve()
        {
            AddReliefValve();
            Size("Gas", "Air", "lb/h", "300000", "psig", "100", "deg F", "100");
            Assert.Equal(("33.834", true, true), (Ctl<TextBox>("txtPreliminaryArea").Text, Ctl<CheckBox>("chkMultiValve").Checked, Ctl<C1.Win.C1Input.C1Button>("btnMultivalve").Visible));
            string sCapacity = null;
            UiRunner.Run(() => ConfigurationFixture.Click(Srv, "btnMultivalve"), new Modal(null, f =>
                f is frmMultivalveSelectHSPRV frm && Modal.Later(f, () =>
                {
                    DataTable dt = (DataTable)frm.grdMultivalve.DataSource;
                    int i = dt.Rows.IndexOf(dt.Select("Model = 'HS 1000' AND Orifice = 'T'")[0]);
                    frm.grdMultivalve.CurrentCell = ((DataGridView)frm.grdMultivalve).Rows[i].Cells[0];
                    sCapacity = frm.lblCapacity.Text;
                    ConfigurationFixture.Click(frm, "btnOk");
                })));
            Assert.StartsWith("Capacity per valve: 268325.6", sCapacity);
            Assert.Equal(("HS 1000", "T", "536651.3"), (Ctl<C1Combo>("c1Combo1").Text, Ctl<C1Combo>("c1Combo2").Text, Ctl<TextBox>("txtTotalCapacity").Text.Substring(0, 8)));
            TreeNode tnItem = Tree.SelectedNode;
            UiRunner.Run(() => UserSteps.Press("mnuSaveItems"));
            DataRow drSel = Saved("HSPRVSELECTION", Convert.ToInt32(tnItem.Tag));
            Assert.Equal((19, 140, 2), (Convert.ToInt32(drSel["ValveModel"]), Convert.ToInt32(drSel["OrificeArea"]), Convert.ToInt32(drSel["ID_Qty"])));

            UiRunner.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes[0]);
            UiRunner.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == Convert.ToString(tnItem.Tag)));
            Assert.Equal(("HS 1000", "T", true), (Ctl<C1Combo>("c1Combo1").Text, Ctl<C1Combo>("c1Combo2").Text, Ctl<CheckBox>("chkMultiValve").Checked));
        }

        /// <summary>A two-phase fluid (mass flux, C.2.1) by density: 12.5 lb/ft3 typed key by key gives the gas specific volume 1/12.5 = 0.08 ft3/lb, with no error box.</summary>
        [Fact]
        public void ReliefValveTwoPhaseDensityGivesSpecificVolume()
        {
            AddReliefValve();
            List<string> lst = UiRunner.Run(() =>
            {
                Pick("cboFluidType", "Two-Phase");
                Pick("cboDensityUnit", "lb/ft3");
                Pick("cboSpecificVolume", "ft3/lb");
                foreach (string s in new[] { "1", "12", "12.", "12.5" }) Type("txtDensity1", s);
            });
            Assert.Empty(lst);
            Assert.Equal("0.08", Ctl<TextBox>("txtSpecificVolume1").Text);
        }

        /// <summary>Fire sizing, from the page's button for the fire case: a wetted vessel, API 521 heat input
        /// Q = 34500 F A^0.82 = 34500 x 1 x 100^0.82 = 1505979 Btu/h for 100 ft2, relieved as vapour of latent heat
        /// 144 Btu/lb: W = Q/L = 10458.19 lb/h, accepted as the page's required flow. An additional capacity of 1000 kg/h
        /// with the dialog's flow in kg/h adds 2204.62 lb/h to the page's lb/h flow (not 1000).</summary>
        [Theory]
        [InlineData("lb/h", null, "10458.19")]
        [InlineData("kg/h", "1000", "12662.81")]
        public void ReliefValveFireSizing(string sDialogFlowUOM, string sAddedKgh, string sExpected)
        {
            AddReliefValve();
            UiRunner.Run(() =>
            {
                Pick("cboSizeBasis", "Fire Case");
                Pick("cboFluidType", "Liquid");
                Pick("cboReqPFlowUOM", "lb/h");
                Type("txtSetPress", "150");
            });
            string sFlow = null;
            UiRunner.Run(() => ConfigurationFixture.Click(Srv, "btnFireSizing"), new Modal(null, f =>
                f is frmFireSizing frm && Modal.Later(f, () =>
                {
                    T Fire<T>(string sName) => OutputFixture.Field<T>(frm, sName);
                    UserSteps.Choose(frm, "cboWettedAreaUOM", "ft2");
                    UserSteps.Choose(frm, "cboReqPressureFlowUOM", sDialogFlowUOM);
                    foreach (var (sBox, sText) in new[] { ("txtLatentHeat", "144"), ("txtWEnvironmentFactor", "1"), ("txtWettedArea", "100") })
                        UserSteps.Type(frm, sBox, sText);
                    if (sAddedKgh != null) { UserSteps.Choose(frm, "cboWCapacityUOM", "kg/h"); UserSteps.Type(frm, "txtWAdditionalCapacity", sAddedKgh); }
                    ConfigurationFixture.Click(frm, "btnCalculate");
                    sFlow = Fire<TextBox>("txtFlowRate").Text;
                    ConfigurationFixture.Click(frm, "btnAccept");
                })));
            Assert.Equal((sExpected, sExpected), (sFlow, Ctl<TextBox>("txtPreliminaryFlow").Text));
            DataRow drSvc = clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0];
            Assert.Equal((true, 100.0), (Convert.ToBoolean(drSvc["ISFireSizing"]), Convert.ToDouble(drSvc["W_WettedArea"])));
        }

        /// <summary>A fire sizing opened again shows what was accepted: the unwetted method's operating temperature,
        /// pressure and surface area in the units chosen (50 deg C, 10 bar g, 20 m2), neither shown in the lists' first
        /// units nor converted again.</summary>
        [Fact]
        public void ReliefValveFireSizingReopens()
        {
            AddReliefValve();
            UiRunner.Run(() => { Pick("cboSizeBasis", "Fire Case"); Type("txtSetPress", "150"); });
            string[] arrShown = { "cboFireSizeMethod", "txtOperatingTemp", "cboTempUOM", "txtOperatingPressure", "cboPressureUOM", "txtSurfaceArea", "cboSurfaceAreaUOM" };
            string sAccepted = null, sReopened = null;
            UiRunner.Run(() => ConfigurationFixture.Click(Srv, "btnFireSizing"), new Modal(null, f =>
                f is frmFireSizing frm && Modal.Later(f, () =>
                {
                    UserSteps.Choose(frm, "cboFireSizeMethod", "Unwetted");
                    foreach (var (sList, sUnit, sBox, sText) in new[] { ("cboTempUOM", "deg C", "txtOperatingTemp", "50"), ("cboPressureUOM", "bar g", "txtOperatingPressure", "10"), ("cboSurfaceAreaUOM", "m2", "txtSurfaceArea", "20") })
                    { UserSteps.Choose(frm, sList, sUnit); UserSteps.Type(frm, sBox, sText); }
                    ConfigurationFixture.Click(frm, "btnCalculate");
                    sAccepted = UserSteps.Read(frm, arrShown);
                    ConfigurationFixture.Click(frm, "btnAccept");
                })));
            UiRunner.Run(() => ConfigurationFixture.Click(Srv, "btnFireSizing"), new Modal(null, f =>
                f is frmFireSizing frm && Modal.Later(f, () =>
                {
                    sReopened = UserSteps.Read(frm, arrShown);
                    ConfigurationFixture.Click(frm, "btnClose");
                })));
            const string sExpected = "Unwetted | 50 | deg C | 10 | bar g | 20 | m2";
            Assert.Equal((sExpected, sExpected), (sAccepted, sReopened));
        }

        /// <summary>The SRV drawing of a saved HS 1000 with the 1 x 2 in inlet x outlet size: its picture and
        /// dimension A (4.50 in [114 mm]).</summary>
        [Fact]
        public void ReliefValveDrawing()
        {
            AddReliefValve();
            Size("Gas", "Air", "lb/h", "10000", "psig", "100", "deg F", "100");
            UiRunner.Run(() =>
            {
                Pick("c1Combo1", "HS 1000");
                UserSteps.Press("mnuSaveItems");
                Assert.Equal("1 x 2", Ctl<C1Combo>("c1Combo3").Text);
            });
            UiRunner.Run(() => UserSteps.Press("mnuHSPRVDrawing"));
            frmDrawingHSPRV frmDrawing = (frmDrawingHSPRV)OutputFixture.Obj("objfrmDrawingHSPRV");
            Assert.True(frmDrawing.Visible && frmDrawing.MdiParent == Main, "drawing shown");
            Assert.NotNull(OutputFixture.Field<PictureBox>(frmDrawing, "pbDrawing").Image);
            DataTable dtDimensions = (DataTable)OutputFixture.Field<DataGridView>(frmDrawing, "dgvDimensions").DataSource;
            Assert.Equal("4.50\r\n[114]", dtDimensions.Rows[0]["A"]);
        }

        /// <summary>The page's checks: Calculate with the set pressure left empty names it and computes nothing; a set pressure
        /// under 15 psig is refused and offers no model; saving before a model is chosen is refused.</summary>
        [Fact]
        public void ReliefValveChecks()
        {
            AddReliefValve();
            List<string> lst = UiRunner.Run(() =>
            {
                Pick("cboFluidName", "Air");
                Type("txtPreliminaryFlow", "10000");
                Type("txtRelievTemp", "100");
                ConfigurationFixture.Click(Srv, "btnCalculate");
            }, ("Please Enter Set Pressure", DialogResult.OK));
            Assert.Contains("Set Pressure", Assert.Single(lst));
            Assert.Equal("", Ctl<TextBox>("txtPreliminaryArea").Text);

            lst = Size("Gas", "Air", "lb/h", "10000", "psig", "10", "deg F", "100", ("Please enter set Pressure Greater than or equal to 15 psig.", DialogResult.OK));
            Assert.NotEmpty(lst);
            Assert.All(lst, d => Assert.Contains("Please enter set Pressure Greater than or equal to 15 psig.", d));
            Assert.Equal(1, Ctl<C1Combo>("c1Combo1").ListCount);

            lst = UiRunner.Run(() => UserSteps.Press("mnuSaveItems"), ("Please Select Valve Model before saving the Hydroseal Configuration.", DialogResult.OK));
            Assert.Contains("Please Select Valve Model before saving the Hydroseal Configuration.", Assert.Single(lst));
        }

        /// <summary>The Hydroseal materials page of a chosen HS 1000 in carbon steel lists the body and disc materials the
        /// model offers (the body only in the carbon steel of the materials of construction); the body it shows and the disc
        /// chosen there are saved with the item.</summary>
        [Fact]
        public void ReliefValveMaterials()
        {
            AddReliefValve();
            Size("Gas", "Air", "lb/h", "10000", "psig", "100", "deg F", "100");
            UiRunner.Run(() =>
            {
                Pick("c1Combo1", "HS 1000");
                Assert.Equal("Carbon Steel", Ctl<C1Combo>("c1Combo5").Text);
                UserSteps.Press("mnuMaterial");
            });
            frmHydrosealMaterial frmMaterial = (frmHydrosealMaterial)OutputFixture.Obj("objHSRVMaterial");
            Assert.True(frmMaterial.Visible && frmMaterial.MdiParent == Main, "materials page shown");
            C1Combo Material(string sLabel)
            {
                Label lbl = frmMaterial.grpMaterialOfConstruction.Controls.OfType<Label>().First(l => l.Visible && l.Text == sLabel);
                return (C1Combo)frmMaterial.grpMaterialOfConstruction.Controls.Find("ComboBox" + lbl.Name.Substring("labelMaterial".Length), false)[0];
            }
            C1Combo cboBody = Material("Body"), cboDisc = Material("Disc");
            Assert.Equal((1, "A216 WCB"), (cboBody.ListCount, cboBody.Text));
            Assert.Equal(2, cboDisc.ListCount);
            TreeNode tnItem = Tree.SelectedNode;
            UiRunner.Run(() =>
            {
                UserSteps.Reachable(cboDisc);
                cboDisc.SelectedIndex = UserSteps.Texts(cboDisc).IndexOf("316 SS / Stellite");
                UserSteps.Press("mnuSaveItems");
            });
            DataRow drSel = Saved("HSPRVSELECTION", Convert.ToInt32(tnItem.Tag));
            Assert.Equal((101, 102), (Convert.ToInt32(drSel["Body"]), Convert.ToInt32(drSel["Disc"])));
        }
    }
}
