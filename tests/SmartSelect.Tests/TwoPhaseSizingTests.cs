using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// (Part of the main window's test class, as SizingTests.) D2 two-phase: a control valve's
    /// sizing page with fluid type Two-Phase, through the page's own handlers.
    /// </summary>
    public partial class MainWindowTests
    {
        /// <summary>A two-phase Water/Steam valve (units as a new item offers them), the critical pressure of water.</summary>
        private List<string> NewTwoPhaseValve()
        {
            List<string> lst = NewValve(4, 39, "lb/h");
            lst.AddRange(fx.Run(() => Type("txtCriticalPressure", "3185.4")));
            return lst;
        }

        /// <summary>
        /// Water/Steam 10000 lb/h in all, 5000 lb/h of it vapour, 150 to 100 psig at 300 F in the
        /// 3" Aeroflow (3" pipe, Fp = 1). The page gives Pv from the steam tables (IAPWS-IF97 Psat at
        /// 300 F = 422.09 K: 0.4627 MPa a = 52.42 psig); typed: Pc 3185.4 psig (3200.1 psi a), k 1.33,
        /// gas density 0.0475 lb/ft3 at 14.7 psi a, 60 F (steam as an ideal gas; the unit a new item
        /// offers), liquid 0.917 (water at 300 F). By hand (IEC 60534-2-1 terms, phases apart):
        /// W = 4535.9 kg/h, fL = fG = 0.5; P1 = 11.355 bar a, P2 = 7.908, dP = 3.447 bar, x = 0.3036;
        /// rhoL = 917 kg/m3; rhoG at inlet (4553 takes lb/ft3 at 14.7 psi a, 60 F to kg/m3 at P1 bar a,
        /// T1 K: 16.02 x 288.7 / 1.013 less 0.2 %) = 0.0475 x 4553 x 11.355 / 422.09 = 5.82 kg/m3;
        /// at 47 % travel of the linear 66 trim FL = 0.913, xT = 0.74, xTP = 0.84 FL^2 = 0.700;
        /// not choked: FL^2 (P1 - FF Pv) = 0.834 x (11.355 - 0.919 x 4.627) = 5.92 and
        /// Fk xT P1 = 0.95 x 0.74 x 11.355 = 7.98, both above dP;
        /// Y = 1 - x / (3 Fk xTP) = 1 - 0.3036 / (3 x 0.95 x 0.700) = 0.848;
        /// Cv = W / (27.3 Fp) sqrt(fL / (dP rhoL) + fG / (dP rhoG Y^2))
        ///    = 166.15 x sqrt(0.5 / (3.447 x 917) + 0.5 / (3.447 x 5.82 x 0.719)) = 31.0, 31.0 / 66 = 47 %.
        /// The four conditions left empty are no missing data.
        /// </summary>
        [Fact]
        public void SizingTwoPhaseWaterSteamCvWithVapourPressureFromTheSteamTables()
        {
            List<string> lstDialogs = NewTwoPhaseValve();
            string[] arrPv = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Type("txtTotalFlowrate1", "10000");
                Condition(1, "5000", "150", "100", "300");
                arrPv = new[] { F<TextBox>("txtVapourPressure1").Text, F<TextBox>("txtVapourPressure1").Enabled.ToString() };
                Type("txtSpecificHeat1", "1.33");
                Type("txtViscosity1", "0.0475");
                Type("txtLiquidGF1", "0.917");
                Click("btnCalculate");
            }));
            string[] arrGrid = { Grid(0), Grid(1), Grid(2), Grid(4) };
            NewItemForTheOtherTests();
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.Equal(new[] { "52.42", "False" }, arrPv);
            Assert.Equal(new[] { "31", "66", "47", "0.74" }, arrGrid);
        }

        /// <summary>
        /// D2 two-phase checks: a condition with its flow but without k, gas and liquid density is
        /// missing data; a flow above the total flow is refused. Neither gives a Cv.
        /// </summary>
        [Fact]
        public void SizingTwoPhaseChecksRefuseMissingPropertiesAndAFlowAboveTheTotal()
        {
            NewTwoPhaseValve();
            List<string> lstMissing = fx.Run(() =>
            {
                Type("txtTotalFlowrate1", "10000");
                Condition(1, "5000", "150", "100", "300");
                Click("btnCalculate");
            });
            string sCvMissing = Grid(0);
            List<string> lstAbove = fx.Run(() =>
            {
                Type("txtSpecificHeat1", "1.33");
                Type("txtViscosity1", "0.0475");
                Type("txtLiquidGF1", "0.917");
                Type("txtFlowrate1", "12000");
                Click("btnCalculate");
            });
            string sCvAbove = Grid(0);
            NewItemForTheOtherTests();
            Assert.Contains(lstMissing, d => d.Contains("Data is missing for") && d.Contains(": Ratio of Specific Heats, Gas Density, Liquid Density."));
            Assert.Contains(lstAbove, d => d.Contains("flow rate cannot be greater than the total flow rate"));
            Assert.Equal(new[] { "", "" }, new[] { sCvMissing, sCvAbove });
        }
    }
}
