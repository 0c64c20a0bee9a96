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
    [Collection("Start and main window: pricing session")]
    public class PricingTests : PricingSessionPages, IClassFixture<MainWindowFixture>
    {
        public PricingTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// The CN multiplier of brand 1 typed into the project information page's pricing grid; the question whether
        /// the items' prices are to change answered Yes, the recalculation finished; the page saved.
        /// </summary>
        private List<string> SetMultiplier(string sMultiplier)
        {
            fx.ModalAnswer = f =>
            {
                if (f is frmPricingReCalculate && Ctl<Control>(f, "btnOk").Visible && f.Tag == null)
                {
                    f.Tag = "finished";
                    f.BeginInvoke((MethodInvoker)(() => ConfigurationFixture.Click(f, "btnOk")));
                }
                return f is frmPricingReCalculate;
            };
            try
            {
                return fx.Run(() =>
                {
                    UserSteps.Press("mnuProjectInfo");
                    var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
                    var grd = Ctl<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "flxPricingGrid");
                    UserSteps.PickTab(frm, "docTabPageProjectDtls");
                    UserSteps.TypeInCell(grd, Enumerable.Range(1, grd.Rows.Count - 1).First(r => Convert.ToString(grd[r, 1]) == "1") - 1, ((DataGridView)grd).Columns[2].Name, sMultiplier);
                    Assert.True(Command("mnuProjectInfoSave").Enabled, "project information's Save enabled");
                    UserSteps.Press("mnuProjectInfoSave");
                }, null, ("Changing the CN multiplier changes the prices of all line items. Do yo", DialogResult.Yes));
            }
            finally { fx.ModalAnswer = null; }
        }

        /// <summary>
        /// Two control valves configured through their pages (3 in, smart positioner; 2 in, the other
        /// positioner, 3 valves on the item information page), each priced on the pricing page from the shipped price
        /// book: valve by size (5600, 4200), actuator by the smallest size offered for the valve's thrust (16 in: 3100,
        /// 13 in: 2400), positioner by model (1450, 950), times the project's CN multiplier; the charge priced on request
        /// (special requirements) gets the price the user types (500), and the price book's custom adder (oxygen
        /// cleaning) the adder the user types (250). The first is priced at the multiplier from the preferences (1);
        /// then the project information's multiplier of brand 1 is set to 0.8, which prices the first again (its list
        /// prices times 0.8), and the second is priced at 0.8 (its net total three times the unit price; the
        /// accessories page keeps the positioner quantity at 1, its box disabled). Saved in the project file and shown again on the page after the project
        /// is opened again, each chosen in the tree, priced again and saved (the save keeps the item chosen): the adder once with its price, one adder row each.
        /// First a non-configured item of 2 (the profile's brand, RTK) priced on request, 300 typed: 600; then a Venturi
        /// desuperheater, its actuator page opened and saved, is priced: its 2 in stub as the 2 in valve, 4200.
        /// </summary>
        [Fact]
        public void ConfiguredValves_ArePricedFromThePriceBookSavedAndReadBack()
        {
            var lstDialogs = NewProject("Priced");
            fx.Project = G.sProjectFilePath;
            var arrItems = new string[2];
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNonConfigurator"), null, UserSteps.LetGo));
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Type(MainWindowFixture.Obj("objfrmItemInfo"), "txtDSHQty", "2");
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuPricing");
                TypePrice("grdDshPricing", 0, 5, "300");
                UserSteps.Press("mnuSaveItems");
            }));
            Assert.Equal(Tree.SelectedNode.Tag + "|300|600|2 / " + Tree.SelectedNode.Tag + "|148|-1|300", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice, ItemQty FROM NCPRICINGHDR") + " / " + Rows("SELECT LineIndexId, ChargeId, ListPrice, NetPrice FROM NCPRICING"));
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.PressMenu(Tree.Nodes[0], "cntmnuAddDSH");
                DesuperheaterTests.Fill(new[] { "1000", "10", "300", "200", "20", "50" });
                foreach (string s in new[] { "mnuSaveItems", "mnuActuator", "mnuSaveItems", "mnuPricing", "mnuSaveItems" })
                    UserSteps.Press(s);
            }, null, UserSteps.LetGo));
            string sDsh = Convert.ToString(Tree.SelectedNode.Tag);
            Assert.Equal(sDsh + "|4200|4200|1", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice, CNMultiplier FROM DSHPRICINGHDR"));
            var arrShown = new string[2];
            for (int i = 0; i < 2; i++)
            {
                if (i == 1)
                    lstDialogs.AddRange(SetMultiplier("0.8"));
                lstDialogs.AddRange(fx.Run(() =>
                {
                    arrItems[i] = ConfigureValve(104 - i, "100", 102 - i);
                    if (i == 1)
                    {
                        UserSteps.Press("mnuItemInformation");
                        UserSteps.Type(MainWindowFixture.Obj("objfrmItemInfo"), "txtQty", "3");
                        UserSteps.Press("mnuSaveItems");
                    }
                    Assert.True(Command("mnuPricing").Visible && Command("mnuPricing").Enabled, "pricing offered");
                    UserSteps.Press("mnuPricing");
                    Assert.True(Pricing.Visible, "pricing page shown");
                    TypePrice("grdPricing", 3, 5, "500");
                    TypePrice("grdCustomPricing", 0, 4, "250");
                    arrShown[i] = PriceShown();
                    UserSteps.Press("mnuSaveItems");
                }, null, UserSteps.LetGo));
            }
            UserSteps.Reopen(fx, true, lstDialogs);
            string[] arrRead = arrItems.Select(s =>
            {
                string sRead = null;
                lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == s), null, UserSteps.LetGo));
                lstDialogs.AddRange(fx.Run(() => { UserSteps.Press("mnuPricing"); sRead = PriceShown(); UserSteps.Press("mnuSaveItems"); }, null, UserSteps.LetGo));
                return sRead;
            }).ToArray();
            string sSecond = "101 4200.00 3360.00 3360.00 / 112 2400.00 1920.00 1920.00 / 120 950.00 760.00 760.00 / 148 CF* 500 500.00 = 6540.00 250.00 20370.00 0.8 | Oxygen cleaning 250";
            Assert.Equal("101 5600.00 5600.00 5600.00 / 112 3100.00 3100.00 3100.00 / 120 1450.00 1450.00 1450.00 / 148 CF* 500 500.00 = 10650.00 250.00 10900.00 1 | Oxygen cleaning 250\n" + sSecond, string.Join("\n", arrShown));
            Assert.Equal(("101 5600.00 4480.00 4480.00 / 112 3100.00 2480.00 2480.00 / 120 1450.00 1160.00 1160.00 / 148 CF* 500 500.00 = 8620.00 250.00 8870.00 0.8 | Oxygen cleaning 250\n" + sSecond)
                .Replace("CF* 500 ", "CF* 500.00 "), string.Join("\n", arrRead));
            Assert.Equal(arrItems[0] + "|8620|8870|1|0.8 / " + arrItems[1] + "|6540|20370|3|0.8", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice, ItemQty, CNMultiplier FROM PRICINGHDR ORDER BY LineIndexId"));
            Assert.Equal(sDsh + "|0.8", Rows("SELECT LineIndexId, CNMultiplier FROM DSHPRICINGHDR"));
            Assert.Equal("0|250|Oxygen cleaning / 101|4480| / 112|2480| / 120|1160| / 148|500| / 0|250|Oxygen cleaning / 101|3360| / 112|1920| / 120|760| / 148|500|",
                Rows("SELECT ChargeId, NetPrice, CustomAdders FROM PRICING WHERE ChargeId > 0 OR Rank > 0 ORDER BY LineIndexId, ChargeId"));
        }

        /// <summary>The project-information page (its project details tab shown to a pricing session) keeps the quoted delivery to two digits of weeks: a third digit and a letter are dropped, a second digit and backspace are kept.</summary>
        [Fact]
        public void QuotedDeliveryWeeksTakeTwoDigits()
        {
            var lstHandled = new List<bool>();
            NewProject("Weeks");
            fx.Run(() =>
            {
                UserSteps.Press("mnuProjectInfo");
                var frm = (Form)MainWindowFixture.Obj("objfrmProjectInfo");
                UserSteps.PickTab(frm, "docTabPageProjectDtls");
                TextBox txtWeeks = MainWindowFixture.Field<TextBox>(frm, "txtQuotedDelWeeks");
                foreach (var kv in new[] { Tuple.Create("1", '2'), Tuple.Create("12", '3'), Tuple.Create("1", 'a'), Tuple.Create("12", '\b') })
                {
                    UserSteps.Type(txtWeeks, kv.Item1);
                    var e = new KeyPressEventArgs(kv.Item2);
                    ConfigurationFixture.Call(txtWeeks, "OnKeyPress", e);
                    lstHandled.Add(e.Handled);
                }
                // Saved, so no change is left pending on the page.
                UserSteps.Press("mnuProjectInfoSave");
            }, null, UserSteps.LetGo);
            Assert.Equal(new[] { false, true, true, false }, lstHandled);
        }

        /// <summary>
        /// For the other products the pages configure, each priced on the pricing page from the book, saved and read
        /// back from the project file: a KAMX (model 2) of 3 in with its 20 in actuator chosen in the lists (no accessories):
        /// 5600 + 4000 = 9600 at the CN multiplier 1, a percentage discount of 2.5 typed (on the sub total: the nets at once 9600 * 0.975 = 9360) and saved; a relief valve of the gas case
        /// chosen as an HS 1500: 2850. Then at the CN multiplier 0.9 (the KAMX repriced to 9600 * 0.9 * (1 - 0.025) = 8424) a new 1 in Aeroflow, its 10 in actuator, no positioner, priced on the page
        /// the relief valve left on its own tab: the offered adder shows once and blank; with the charge on request 400 and the
        /// adder 150 typed, 2600 * 0.9 + 1800 * 0.9 + 400 + 150 = 4510, saved with one adder row.
        /// </summary>
        [Fact]
        public void KamxAndReliefValve_ArePricedFromThePriceBookSavedAndReadBack()
        {
            var lstDialogs = NewProject("PriceBook");
            lstDialogs.AddRange(UserSteps.AddSizedValve(fx, "Vellatra Controls", "KAMX", out string sKamx));
            string sRelief = null;
            var lstShown = new List<string>();
            lstDialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuActuator");
                object a = MainWindowFixture.Obj("objfrmActuator");
                foreach (var (sList, sText) in new[] { ("cboActuatorType", "Spring Diaphragm"), ("cboActSize", "20 in"), ("cboSpringNo", "1") })
                    UserSteps.Choose(a, sList, sText);
                UserSteps.Type(a, "txtMinAir", "40");
                UserSteps.Type(a, "txtMaxAir", "50");
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuPricing");
                lstShown.Add(PriceShown());
                UserSteps.Choose(Pricing, "cboDiscountType", "Percentage");
                UserSteps.Type(Pricing, "txtDiscount", "2.5");
                lstShown.Add(PriceShown());
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuAddNewHS");
                ReliefValveTests.SizeOnPage();
                UserSteps.Choose(Srv, "c1Combo1", "HS 1500");
                UserSteps.Press("mnuSaveItems");
                sRelief = Convert.ToString(Tree.SelectedNode.Tag);
                UserSteps.Press("mnuPricing");
                lstShown.Add(string.Join(" / ", ((DataTable)Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(Pricing, "grdHSPRVPricing").DataSource).Rows.Cast<DataRow>().Select(r => r[3] + " " + r[4]))
                    + " = " + Ctl<Control>(Pricing, "txtHSPRVTotalNetPrice").Text);
                UserSteps.Press("mnuSaveItems");
            }));
            lstDialogs.AddRange(SetMultiplier("0.9"));
            string sAeroflow = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                sAeroflow = ConfigureValve(101, "20", 1);
                UserSteps.Press("mnuPricing");
                lstShown.Add(PriceShown());
                TypePrice("grdPricing", 2, 5, "400");
                TypePrice("grdCustomPricing", 0, 4, "150");
                lstShown.Add(PriceShown());
                UserSteps.Press("mnuSaveItems");
            }, null, UserSteps.LetGo));
            string sAeroflowShown = "101 2600.00 2340.00 2340.00 / 112 1800.00 1620.00 1620.00 / 148 CF* ";
            Assert.Equal(new[] { "101 5600.00 5600.00 5600.00 / 112 4000.00 4000.00 4000.00 = 9600.00 0.00 9600.00 1 | ",
                "101 5600.00 5600.00 5460.00 / 112 4000.00 4000.00 3900.00 = 9360.00 0.00 9360.00 1 | ", "Relief valve assembly 2850.00 = 2850.00",
                sAeroflowShown + " 0.00 = 0.00 0.00 0.00 0.9 | Oxygen cleaning ", sAeroflowShown + "400 400.00 = 4360.00 150.00 4510.00 0.9 | Oxygen cleaning 150" }, lstShown);
            Assert.Equal(sKamx + "|8424|8424|2.5 / " + sAeroflow + "|4360|4510|0", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice, Discount FROM PRICINGHDR"));
            Assert.Equal("150|Oxygen cleaning", Rows("SELECT NetPrice, CustomAdders FROM PRICING WHERE ChargeId = 0"));
            Assert.Equal(sRelief + "|2850|2850", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice FROM HSRVPRICINGHDR"));
        }
    }
}
