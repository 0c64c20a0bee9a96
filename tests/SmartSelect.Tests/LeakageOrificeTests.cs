using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using Xunit;
using static SmartSelect.Tests.ConfigurationFixture;

namespace SmartSelect.Tests
{
    /// <summary>
    /// From the sizing page of a control valve on a project of its own (new, as the main-window fixture makes it): the
    /// leakage calculator and the orifice plate, checked in the project file.
    /// </summary>
    [Collection("Start and main window: leakage and orifice")]
    public class LeakageOrificeTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public LeakageOrificeTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// An Aeroflow (brand Vellatra Controls, 3", the first 3 in trim of rated Cv 66, Class II) sized as UserSteps.SizeOnPage
        /// sizes it (water 100 gpm 100 -> 50 psi g at 70 F in 3 in schedule 40 pipe), shut off at 100 psi g, calculated again and saved.
        /// </summary>
        private List<string> SizedItemWithChosenValve(out string sItem) => UserSteps.AddSizedValve(fx, "Vellatra Controls", "Aeroflow", out sItem, f =>
        {
            UserSteps.Type(f, "txtMaxTemperature", "70");
            UserSteps.Type(f, "txtShuttOffPress", "100");
            Click(f, "btnCalculate");
        });

        /// <summary>
        /// The sizing page's Leakage button opens the calculator on the chosen valve; the
        /// existing valve is the same valve in Class III; Calculate, then Save &amp; Close.
        /// </summary>
        [Fact]
        public void LeakageCalculatorGivesTheSavingAndSavesIt()
        {
            var dialogs = SizedItemWithChosenValve(out string sItem);
            fx.ModalAnswer = m =>
            {
                if (!(m is frmLeakageCalculator) || m.Tag != null)
                    return m is frmLeakageCalculator;
                m.Tag = "driven";
                m.BeginInvoke((MethodInvoker)(() =>
                {
                    UserSteps.ChooseValue(Field<C1Combo>(m, "cboCompLeakageClass"), 104);
                    Click(m, "btnCalculate");
                    Click(m, "btnReject");
                }));
                return true;
            };
            try { dialogs.AddRange(fx.Run(() => Click(Obj("objfrmSizingSelection"), "btnLeakage"))); }
            finally { fx.ModalAnswer = null; }

            // Shut off 100 psi g = 7.90801 bar a to 0 psi g, dP 6.89476 bar: not choked, as the FL of
            // the chosen trim (0.88 to 0.95 in the library) exceeds sqrt(dP / (P1 - FF Pv)) = 0.935
            // only at small openings, where a leak is; a leak Cv gives Q = N1 Cv sqrt(dP/Gf) m3/h. Class III leaks through
            // 0.001 x rated Cv (66), Class II through 0.0001 x; W = Q Gf 1000 kg/h / 0.453592 lb/kg,
            // 8760 h a year, natural gas at $0.006 per lb.
            double dGf = Convert.ToDouble(fx.Rows("SELECT MaxLiquidGF FROM SERVICECONDITION WHERE LineIndexId = " + sItem).Rows[0][0]);
            Func<double, double> lbPerYear = dCv => 0.865 * dCv * Math.Sqrt(6.89476 / dGf) * dGf * 1000 / 0.453592 * 8760;
            DataRow r = fx.Rows("SELECT * FROM LEAKAGECALCULATOR WHERE LineIndexId = " + sItem).Rows.Cast<DataRow>().Single();
            Assert.Equal(101, Convert.ToInt32(r["PraposedLeakageClass"]));
            Assert.Equal(104, Convert.ToInt32(r["ExistingLeakageClass"]));
            Assert.Equal(66, Convert.ToDouble(r["PraposedCv"]));
            Assert.True(Convert.ToBoolean(r["IsComparisionValveSame"]));
            double dExisting = Convert.ToDouble(r["ExistingLeakageFlowRate"]), dProposed = Convert.ToDouble(r["PraposedLeakageFlowRate"]);
            Assert.InRange(dExisting / lbPerYear(0.066), 0.999, 1.001);
            Assert.InRange(dProposed / lbPerYear(0.0066), 0.999, 1.001);
            Assert.Equal(Math.Round(dExisting * 0.006, 2) - Math.Round(dProposed * 0.006, 2), Convert.ToDouble(r["AnnualSavings"]), 2);
        }

        /// <summary>
        /// The main window's Orifice command on the saved, sized item opens the orifice page;
        /// its Size Orifice Plate runs QuaroDor's orifice sizing (Excel, a host program, is found
        /// through the App Paths entry the build registers for its stand-in) and keeps the plate.
        /// </summary>
        [Fact]
        public void OrificePlateIsSizedAndSaved()
        {
            var dialogs = SizedItemWithChosenValve(out string sItem);
            dialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuOrifice");
                Click(Obj("objfrmOrifice"), "btnSizeOrifice");
            }));
            // The valve's noise at Pi = P1 - 0.95 (P1 - P2) = 52.5 psi g is below the 85 dBA limit, so
            // the plate takes 52.5 -> 50 psi g: Cv = Q sqrt(Gf/dP) = 100 sqrt(Gf/2.5), made of whole
            // holes of Cv 0.34975; the valve 100 -> 52.5: Cv = 100 sqrt(Gf/47.5) (3 in valve = pipe,
            // not choked). The 3 in schedule 40 plate's maximum Cv at dP/P1 0.05 is 165.
            double dGf = Convert.ToDouble(fx.Rows("SELECT MaxLiquidGF FROM SERVICECONDITION WHERE LineIndexId = " + sItem).Rows[0][0]);
            DataRow drPlate = fx.Rows("SELECT * FROM SERVICECONDITION_ORIFICEPLATE WHERE LineIndexId = " + sItem).Rows.Cast<DataRow>().Single();
            DataRow drValve = fx.Rows("SELECT * FROM SERVICECONDITION_ORIFICEVALVE WHERE LineIndexId = " + sItem).Rows.Cast<DataRow>().Single();
            Assert.Equal(52.5, Convert.ToDouble(drPlate["MaxInletPress"]), 6);
            Assert.Equal(50, Convert.ToDouble(drPlate["MaxOutletPress"]), 6);
            Assert.Equal(Math.Ceiling(100 * Math.Sqrt(dGf / 2.5) / 0.34975) * 0.34975, Convert.ToDouble(drPlate["MaxRequiredCV"]), 6);
            Assert.Equal(165, Convert.ToDouble(drPlate["OrificeMaxCv"]));
            Assert.Equal(104, Convert.ToInt32(drPlate["OrificePipeSizeId"]));
            Assert.Equal("", Convert.ToString(drPlate["Warning1"]));
            Assert.Equal(100, Convert.ToDouble(drValve["MaxInletPress"]), 6);
            Assert.InRange(Convert.ToDouble(drValve["MaxRequiredCV"]) / (100 * Math.Sqrt(dGf / 47.5)), 0.995, 1.005);
            Assert.True(Convert.ToBoolean(fx.Rows("SELECT IsOrificePlate FROM SERVICECONDITION WHERE LineIndexId = " + sItem).Rows[0][0]));
        }

        /// <summary>
        /// On a valve too loud for the page's allowable level (70 dBA): water 200 gpm 400 -> 50 psi g, and a second
        /// condition the same as the first. Each pass of the noise search moves Pi 5 % of the system drop toward P1,
        /// and the second condition, back-sized through the plate, gets the same plate noise as the first.
        /// </summary>
        [Fact]
        public void OrificePlateOfALoudValveStepsPiAndBackSizesTheNextCondition()
        {
            var dialogs = UserSteps.AddSizedValve(fx, "Vellatra Controls", "Aeroflow", out string sItem, f =>
            {
                foreach (var (sBox, sText) in new[] { ("txtMaxTemperature", "70"), ("txtShuttOffPress", "400"), ("txtAllowableSPL", "70"),
                    ("txtInletPressure1", "400"), ("txtFlowrate1", "200"), ("txtFlowrate2", "200"), ("txtInletPressure2", "400"),
                    ("txtOutletPressure2", "50"), ("txtTemperature2", "70") })
                    UserSteps.Type(f, sBox, sText);
                Click(f, "btnCalculate");
            });
            dialogs.AddRange(fx.Run(() =>
            {
                UserSteps.Press("mnuOrifice");
                Click(Obj("objfrmOrifice"), "btnSizeOrifice");
            }));
            DataRow drPlate = fx.Rows("SELECT * FROM SERVICECONDITION_ORIFICEPLATE WHERE LineIndexId = " + sItem).Rows.Cast<DataRow>().Single();
            DataRow drValve = fx.Rows("SELECT * FROM SERVICECONDITION_ORIFICEVALVE WHERE LineIndexId = " + sItem).Rows.Cast<DataRow>().Single();
            // Pi = P1 - m (P1 - P2), m = 0.95, 0.90, ... until the valve meets 70 dBA.
            double dMultiplier = (400 - Convert.ToDouble(drPlate["MaxInletPress"])) / (400 - 50);
            Assert.True(dMultiplier < 0.9 && Math.Abs(dMultiplier * 20 - Math.Round(dMultiplier * 20)) < 1e-6, "Pi multiplier " + dMultiplier);
            Assert.InRange(Convert.ToDouble(drValve["MaxSoundLVL"]), 0, 70);
            Assert.Equal(Convert.ToString(drPlate["MaxSoundLVL"]), Convert.ToString(drPlate["NormSoundLVL"]));
        }
    }
}
