using System.Data;
using System.IO;
using System.Linq;
using MelvoLin;
using Xunit;
using static SmartSelect.Tests.OutputFixture;

namespace SmartSelect.Tests
{
    /// <summary>Pricing, on the output fixture's project (no pricing privilege): pricing hidden, and the pricing update refused by the server.</summary>
    [Collection("Output")]
    public class PricingUpdateTests
    {
        [Fact]
        public void Pricing_WithoutPricingPrivilege_IsHidden()
        {
            Assert.DoesNotContain("1", clsGlobalVariables.G_sLocalPrivilegesStatus);
            Assert.False(Field<C1.Win.C1Command.C1Command>(Main, "mnuPricing").Visible);
            Assert.False(Field<C1.Win.C1Command.C1Command>(Main, "mnuUploadCR").Visible);
            Assert.False(G.bBrandPricingEnabled);
        }

        [Fact]
        public void UpdatePricing_ServerRefuses_KeepsPriceBook()
        {
            // The price book's brand prices and versions (the tables the update downloads), row by row.
            string Book() => string.Join("\n", OutputFixture.Common.FillDataTable("SELECT name FROM sqlite_master WHERE name IN ('Version', 'Pricing_Leslie_L', 'Pricing_Mallard_L', 'Pricing_RTK_L', 'Pricing_QUAMEVAN_L') OR name LIKE 'Hydroseal%'", G.sPricingConnString).Rows.Cast<DataRow>()
                .Select(t => t[0] + ": " + string.Join("; ", OutputFixture.Common.FillDataTable("SELECT * FROM [" + t[0] + "]", G.sPricingConnString).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)))));
            // A QUAMEVAN price an earlier update loaded (the installation's copy has none).
            OutputFixture.Common.ExecuteQuery("INSERT INTO Pricing_QUAMEVAN_L VALUES (1, '1250', 33, 1, 0, 150)", G.sPricingConnString);
            string sBefore = Book();
            var filesBefore = Directory.GetFiles(Bin);
            // The update runs when the form is shown (as after the start's pricing check) and hides it when done. The start
            // shows it before the main window; here the main window its dialog disabled (Mono enables it again only for a
            // dialog closed, not hidden) takes input again after it, as the later tests' main window. The installation's
            // Database folder is beside the exe (the test host's), where the update takes the price book's tables from.
            string sAfter;
            try
            {
                UserSteps.BesideExe("Database", () => UiRunner.Run(() => { var f = new frmUpdatePricing(); f.ShowDialog(); f.Dispose(); Main.Enabled = true; },
                    new Modal(null, f => f is frmUpdatePricing)));
                sAfter = Book();
            }
            finally
            {
                OutputFixture.Common.ExecuteQuery("DELETE FROM Pricing_QUAMEVAN_L WHERE ChargeId = 1 AND LP = '1250'", G.sPricingConnString);
            }
            // No privileges from the server: no brand's price file is fetched, the brand prices stay (the other tables are copied again from the installation's).
            Assert.Equal(sBefore, sAfter);
            Assert.Equal(filesBefore, Directory.GetFiles(Bin));
        }
    }
}
