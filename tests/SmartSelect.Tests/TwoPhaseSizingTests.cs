using System;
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
                Type("txtViscosity1", "0.048");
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

        /// <summary>
        /// D2 two-phase: Water/Steam 8000 lb/h in all, 2000 lb/h of it vapour, 200 to 150 psig in the
        /// 3" Aeroflow (3" pipe, Fp = 1; k 1.33, gas 0.048 lb/ft3 (the box takes three decimals) at 14.7 psi a, 60 F, liquid 0.89),
        /// at 350 F and, in the second condition, 388 F. By hand (IEC 60534-2-1, phases apart):
        /// W = 3628.7 kg/h, fL = 0.75, fG = 0.25; P1 = 14.803 bar a, P2 = 11.355, dP = 3.447, x = 0.2329;
        /// Pc = 220.64 bar a; rhoL = 890 kg/m3.
        /// 350 F (449.87 K): Pv from the steam tables 120.06 psig = 9.291 bar a, FF = 0.96 - 0.28
        /// sqrt(9.291 / 220.64) = 0.9025; rhoG = 0.048 x 4553 x 14.803 / 449.87 = 7.191 kg/m3; at 23 %
        /// travel of the linear 66 trim FL = 0.937, xT = 0.767, xTP = 0.84 FL^2 = 0.737; not choked:
        /// FL^2 (P1 - FF Pv) = 5.63 and Fk xT P1 = 0.95 x 0.767 x 14.803 = 10.79, both above dP;
        /// Y = 1 - 0.2329 / (3 x 0.95 x 0.737) = 0.889;
        /// Cv = 3628.7 / 27.3 sqrt(0.75 / (3.447 x 890) + 0.25 / (3.447 x 7.191 x 0.791)) = 15.15.
        /// 388 F (470.98 K): Pv 200.72 psig = 14.852 bar a, above P1: FF = 0.8874, rhoG = 6.869;
        /// at 24 % FL = 0.936, xT = 0.766, Y = 0.889; the liquid is choked at
        /// FL^2 (P1 - FF Pv) = 0.876 x (14.803 - 0.8874 x 14.852) = 1.423 bar, the gas is not (10.77);
        /// Cv = 132.92 sqrt(0.75 / (1.423 x 890) + 0.25 / (3.447 x 6.869 x 0.790)) = 15.70.
        /// </summary>
        [Fact]
        public void TwoPhaseNearSaturationGivesItsCvInBothConditions()
        {
            List<string> lstDialogs = NewTwoPhaseValve();
            lstDialogs.AddRange(fx.Run(() =>
            {
                foreach (var c in new[] { (1, "350"), (2, "388") })
                {
                    Type("txtTotalFlowrate" + c.Item1, "8000");
                    Condition(c.Item1, "2000", "200", "150", c.Item2);
                    Type("txtSpecificHeat" + c.Item1, "1.33");
                    Type("txtViscosity" + c.Item1, "0.048");
                    Type("txtLiquidGF" + c.Item1, "0.89");
                }
                Click("btnCalculate");
            }));
            string[] arrRead = { F<TextBox>("txtVapourPressure1").Text, F<TextBox>("txtVapourPressure2").Text, Grid(0, 0), Grid(2, 0), Grid(0, 1), Grid(2, 1) };
            NewItemForTheOtherTests();
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.Equal(new[] { "120.06", "200.72", "15.2", "23", "15.7", "24" }, arrRead);
        }

        /// <summary>
        /// D2 two-phase checks: an outlet pressure not below the inlet pressure, and no flow in any
        /// condition, each stop Calculate with their message and give no Cv.
        /// </summary>
        [Fact]
        public void TwoPhaseChecksRefuseAnOutletPressureAboveTheInletAndNoFlow()
        {
            NewTwoPhaseValve();
            Action<string, string> calculate = (sFlow, sP2) =>
            {
                Type("txtTotalFlowrate1", sFlow == "" ? "" : "8000");
                Condition(1, sFlow, "200", sP2, "350");
                Type("txtSpecificHeat1", "1.33");
                Type("txtViscosity1", "0.048");
                Type("txtLiquidGF1", "0.89");
                Click("btnCalculate");
            };
            List<string> lstHigh = fx.Run(() => calculate("2000", "250"));
            string sCvHigh = Grid(0);
            List<string> lstNoFlow = fx.Run(() => calculate("", "150"));
            string sCvNoFlow = Grid(0);
            NewItemForTheOtherTests();
            Assert.Contains(lstHigh, d => d.Contains("The outlet pressure must be less than the inlet pressure"));
            Assert.Contains(lstNoFlow, d => d.Contains("Please enter the service conditions"));
            Assert.Equal(new[] { "", "" }, new[] { sCvHigh, sCvNoFlow });
        }
    }
}
