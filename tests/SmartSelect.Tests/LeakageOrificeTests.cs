using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;
using Xunit.Abstractions;
using static SmartSelect.Tests.ConfigurationFixture;

namespace SmartSelect.Tests
{
    /// <summary>
    /// From the sizing page of a new project's control valve: the leakage calculator (D13) and
    /// the orifice plate (M28), checked in the project file.
    /// </summary>
    [Collection("Leakage and orifice")]
    public class LeakageOrificeTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;
        private readonly ITestOutputHelper output;
        public LeakageOrificeTests(ConfigurationFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        /// <summary>
        /// Water (library fluid 38), 100 gpm 100 -> 50 psi g at 70 F in 3 in schedule 40 pipe, shut off
        /// at 100 psi g, calculated; the valve chosen through the page's lists as a user chooses it
        /// (brand 1, Aeroflow, a 3 in valve: globe, ANSI 150, the first 3 in trim of rated Cv 66, Class II).
        /// </summary>
        private static void SizedItemWithChosenValve(object f)
        {
            UserSteps.ChooseValue(Field<C1Combo>(f, "cboBrand"), 1);
            UserSteps.ChooseValue(Field<C1Combo>(f, "ComboBox1"), 1);
            UserSteps.ChooseValue(Field<C1Combo>(f, "cboFluidType"), 1);
            UserSteps.ChooseValue(Field<C1Combo>(f, "cboFluidName"), 38);
            UserSteps.ChooseValue(Field<C1Combo>(f, "cboFlowRateUnit"), "gpm");
            foreach (string sCombo in new[] { "cboPipeInSize", "cboPipeOutSize" })
                UserSteps.ChooseValue(Field<C1Combo>(f, sCombo), 104);
            foreach (string sCombo in new[] { "cboPipeInSch", "cboPipeOutSch" })
                UserSteps.ChooseValue(Field<C1Combo>(f, sCombo), 1);
            UserSteps.Type(f, "txtAllowableSPL", "85");
            UserSteps.ChooseValue(Field<C1Combo>(f, "ComboBox3"), 104);
            UserSteps.Type(f, "txtInletPressure1", "100");
            UserSteps.Type(f, "txtOutletPressure1", "50");
            UserSteps.Type(f, "txtTemperature1", "70");
            UserSteps.Type(f, "txtFlowrate1", "100");
            UserSteps.Type(f, "txtMaxTemperature", "70");
            UserSteps.Type(f, "txtShuttOffPress", "100");
            Click(f, "btnCalculate");
        }

        /// <summary>
        /// D13: the sizing page's Leakage button opens the calculator on the chosen valve; the
        /// existing valve is the same valve in Class III; Calculate, then Save &amp; Close.
        /// </summary>
        [Fact]
        public void LeakageCalculatorGivesTheSavingAndSavesIt()
        {
            object f = null;
            bool bDriven = false;
            var dialogs = UiRunner.Run(() =>
            {
                f = Obj("objfrmSizingSelection");
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[G.sSelection].Rows[0]["ValveModel"]) != "1")
                    SizedItemWithChosenValve(f);
                UserSteps.Press("mnuSaveItems");
            });
            dialogs.AddRange(OutputFixture.Drive(() => ConfigurationFixture.Click(f, "btnLeakage"), onModal: m => m is frmLeakageCalculator && !bDriven
                ? OutputFixture.Later(m, () =>
                {
                    bDriven = true;
                    UserSteps.ChooseValue(Field<C1Combo>(m, "cboCompLeakageClass"), 104);
                    ConfigurationFixture.Click(m, "btnCalculate");
                    ConfigurationFixture.Click(m, "btnReject");
                }) : false));
            Assert.True(!dialogs.Any(), string.Join(" / ", dialogs));

            // Shut off 100 psi g = 7.90801 bar a to 0 psi g, dP 6.89476 bar: not choked, as the FL of
            // the chosen trim (0.88 to 0.95 in the library) exceeds sqrt(dP / (P1 - FF Pv)) = 0.935
            // only at small openings, where a leak is; a leak Cv gives Q = N1 Cv sqrt(dP/Gf) m3/h. Class III leaks through
            // 0.001 x rated Cv (66), Class II through 0.0001 x; W = Q Gf 1000 kg/h / 0.453592 lb/kg,
            // 8760 h a year, natural gas at $0.006 per lb.
            double dGf = Convert.ToDouble(fx.Rows("SELECT MaxLiquidGF FROM SERVICECONDITION").Rows[0][0]);
            Func<double, double> lbPerYear = dCv => 0.865 * dCv * Math.Sqrt(6.89476 / dGf) * dGf * 1000 / 0.453592 * 8760;
            DataRow r = fx.Rows("SELECT * FROM LEAKAGECALCULATOR").Rows.Cast<DataRow>().Single();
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
        /// M28: the main window's Orifice command on the saved, sized item opens the orifice page;
        /// its Size Orifice Plate runs QuaroDor's orifice sizing (Excel, a host program, is found
        /// through the App Paths entry the build registers for its stand-in) and keeps the plate.
        /// </summary>
        [Fact]
        public void OrificePlateIsSizedAndSaved()
        {
            object frmOrifice = null;
            var dialogs = UiRunner.Run(() =>
            {
                object f = Obj("objfrmSizingSelection");
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[G.sSelection].Rows[0]["ValveModel"]) != "1")
                    SizedItemWithChosenValve(f);
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuOrifice");
                frmOrifice = Obj("objfrmOrifice");
                if (frmOrifice != null)
                    ConfigurationFixture.Click(frmOrifice, "btnSizeOrifice");
            });
            Assert.True(!dialogs.Any(), string.Join(" / ", dialogs));
            // The valve's noise at Pi = P1 - 0.95 (P1 - P2) = 52.5 psi g is below the 85 dBA limit, so
            // the plate takes 52.5 -> 50 psi g: Cv = Q sqrt(Gf/dP) = 100 sqrt(Gf/2.5), made of whole
            // holes of Cv 0.34975; the valve 100 -> 52.5: Cv = 100 sqrt(Gf/47.5) (3 in valve = pipe,
            // not choked). The 3 in schedule 40 plate's maximum Cv at dP/P1 0.05 is 165.
            double dGf = Convert.ToDouble(fx.Rows("SELECT MaxLiquidGF FROM SERVICECONDITION").Rows[0][0]);
            DataRow drPlate = fx.Rows("SELECT * FROM SERVICECONDITION_ORIFICEPLATE").Rows.Cast<DataRow>().Single();
            DataRow drValve = fx.Rows("SELECT * FROM SERVICECONDITION_ORIFICEVALVE").Rows.Cast<DataRow>().Single();
            Assert.Equal(52.5, Convert.ToDouble(drPlate["MaxInletPress"]), 6);
            Assert.Equal(50, Convert.ToDouble(drPlate["MaxOutletPress"]), 6);
            Assert.Equal(Math.Ceiling(100 * Math.Sqrt(dGf / 2.5) / 0.34975) * 0.34975, Convert.ToDouble(drPlate["MaxRequiredCV"]), 6);
            Assert.Equal(165, Convert.ToDouble(drPlate["OrificeMaxCv"]));
            Assert.Equal(104, Convert.ToInt32(drPlate["OrificePipeSizeId"]));
            Assert.Equal("", Convert.ToString(drPlate["Warning1"]));
            Assert.Equal(100, Convert.ToDouble(drValve["MaxInletPress"]), 6);
            Assert.InRange(Convert.ToDouble(drValve["MaxRequiredCV"]) / (100 * Math.Sqrt(dGf / 47.5)), 0.995, 1.005);
            Assert.True(Convert.ToBoolean(fx.Rows("SELECT IsOrificePlate FROM SERVICECONDITION").Rows[0][0]));
        }
    }
}
