using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    [CollectionDefinition("Start and main window: price book")]
    public class PriceBookCollection : ICollectionFixture<RegisteredPricingSession> { }

    /// <summary>M27/D12: the price book's rows for what the configuration pages offer, from the main window of the registered pricing session.</summary>
    [Collection("Start and main window: price book")]
    public class PriceBookTests : PricingSessionPages, IClassFixture<MainWindowFixture>
    {
        public PriceBookTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// M27/D12: items configured through their pages are priced from the book, saved and read back from the project
        /// file. A 4 in Aeroflow, whose actuator page offers only the 20 in, with the smart positioner and the special
        /// requirements priced 500 by the user: by hand 7300 (4 in valve) + 4000 (20 in) + 1450 + 500 = 13250 at the CN
        /// multiplier 1. A KAMX (model 2) of 3 in with its 20 in actuator (no accessories): 5600 + 4000 = 9600. A relief
        /// valve of the gas case chosen as an HS 1500: 2850.
        /// </summary>
        [Fact]
        public void WhatThePagesOfferIsPricedFromTheBookSavedAndReadBack()
        {
            frmSizeSelectHSRV.sConStringSidh = "Provider=Microsoft.Jet.OLEDB.4.0 ; Data Source = " + Path.Combine(ProgramSetUp.Bin, "L_DB.mdb") + " ;";
            var lstDialogs = NewProject("PriceBook");
            var lstShown = new List<string>();
            void Price(bool bSpecial)
            {
                Assert.True(Command("mnuPricing").Visible && Command("mnuPricing").Enabled, "pricing offered");
                Command("mnuPricing").PerformClick();
                if (bSpecial)
                    TypePrice("grdPricing", 3, 5, "500");
                lstShown.Add(G.G_iProductType == 107 ? string.Join(" / ", ((DataTable)Ctl<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(Pricing, "grdHSPRVPricing").DataSource).Rows.Cast<DataRow>()
                    .Select(r => r[3] + " " + r[4])) + " = " + Ctl<Control>(Pricing, "txtHSPRVTotalNetPrice").Text : PriceShown());
                Command("mnuSaveItems").PerformClick();
            }
            string sAeroflow = null, sOffered = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                sAeroflow = ConfigureValve(105, "100", 102);
                sOffered = string.Join(", ", Issue20ActuatorTests.Texts(Combo(MainWindowFixture.Obj("objfrmActuator"), "cboActSize")));
                Price(true);
            }, null, DialogResult.No));

            lstDialogs.AddRange(new SizingBrandsTests(fx).Size("Vellatra Controls", "KAMX", out string sKamx, out _));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Command("mnuActuator").PerformClick();
                object a = MainWindowFixture.Obj("objfrmActuator");
                foreach (var (sList, sText) in new[] { ("cboActuatorType", "Spring Diaphragm"), ("cboShutOffClass", "Class IV"), ("cboActSize", "20 in"), ("cboSpringNo", "1") })
                    Combo(a, sList).SelectedIndex = Issue20ActuatorTests.Texts(Combo(a, sList)).IndexOf(sText);
                ConfigurationFixture.Type(a, "txtMinAir", "40");
                ConfigurationFixture.Type(a, "txtMaxAir", "50");
                Command("mnuSaveItems").PerformClick();
                Price(false);
            }, null, DialogResult.No));

            string sRelief = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Command("mnuAddNewHS").PerformClick();
                void Pick(string sCombo, string sText) => Combo(Srv, sCombo).SelectedIndex = Combo(Srv, sCombo).FindStringExact(sText);
                foreach (var (sList, sText) in new[] { ("cboFluidType", "Gas"), ("cboFluidName", "Air"), ("cboReqPFlowUOM", "lb/h"), ("cboSetPUOM", "psig"), ("cboRelievUOM", "deg F") })
                    Pick(sList, sText);
                foreach (var (sBox, sText) in new[] { ("txtPreliminaryFlow", "10000"), ("txtSetPress", "100"), ("txtRelievTemp", "100") })
                    ConfigurationFixture.Type(Srv, sBox, sText);
                ConfigurationFixture.Click(Srv, "btnCalculate");
                Pick("c1Combo1", "HS 1500");
                Command("mnuSaveItems").PerformClick();
                sRelief = Convert.ToString(Tree.SelectedNode.Tag);
                Price(false);
            }, null, DialogResult.No));

            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
            Assert.Equal("20 in", sOffered);
            Assert.Equal(new[] { "101 7300.00 7300.00 7300.00 / 112 4000.00 4000.00 4000.00 / 120 1450.00 1450.00 1450.00 / 148 CF* 500 500.00 = 13250.00 0.00 13250.00 1",
                "101 5600.00 5600.00 5600.00 / 112 4000.00 4000.00 4000.00 = 9600.00 0.00 9600.00 1",
                "Relief valve assembly 2850.00 = 2850.00" }, lstShown);
            Assert.Equal(sAeroflow + "|13250|13250 / " + sKamx + "|9600|9600", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice FROM PRICINGHDR ORDER BY LineIndexId"));
            Assert.Equal(sRelief + "|2850|2850", Rows("SELECT LineIndexId, ChargeTotal, TotalNetPrice FROM HSRVPRICINGHDR"));
        }
    }
}
