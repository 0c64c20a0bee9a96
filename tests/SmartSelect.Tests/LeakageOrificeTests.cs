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
        /// Water, 100 gpm 100 -> 50 psi g at 70 F in 3 in pipe, shut off at 100 psi g, calculated;
        /// the valve chosen as the sizing page saves it (Aeroflow, model 1: globe, 3 in, ANSI 150,
        /// rated Cv 110, Class II) with its lists showing that choice.
        /// </summary>
        private static void SizedItemWithChosenValve(object f)
        {
            foreach (string sCombo in new[] { "cboPipeInSize", "cboPipeOutSize" })
                Field<C1Combo>(f, sCombo).SelectedValue = 104;
            foreach (string sCombo in new[] { "cboPipeInSch", "cboPipeOutSch" })
                Field<C1Combo>(f, sCombo).SelectedValue = 1;
            Type(f, "txtAllowableSPL", "85");
            Type(f, "txtInletPressure1", "100");
            Type(f, "txtOutletPressure1", "50");
            Type(f, "txtTemperature1", "70");
            Type(f, "txtFlowrate1", "100");
            Type(f, "txtShuttOffPress", "100");
            Click(f, "btnCalculate");
            DataRow drSel = clsAttributeInfo.dsLineItem.Tables[G.sSelection].Rows[0];
            var values = new Dictionary<string, object> { { "ProductBrand", 1 }, { "ValveModel", 1 }, { "ValveType", 101 }, { "ValveSize", 104 },
                { "RatingStd", 101 }, { "Rating", 101 }, { "TrimType", 101 }, { "TrimChar", 101 }, { "CageType", 101 }, { "Travel", 102 },
                { "RatedCv", 1040 }, { "ShutOff", 101 }, { "FLUID_TYPE", 1 }, { "FluidName", 1 } };
            foreach (var kv in values)
                drSel[kv.Key] = kv.Value;
            drSel["UOM"] = "English";
            drSel["PressureUOM"] = "psig";
            DataRow drService = clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0];
            foreach (var kv in new[] { ("FlowRateUOM", "gpm"), ("TempUOM", "deg F"), ("InletPressUOM", "psig") })
                drService[kv.Item1] = kv.Item2;
            clsAttributeInfo.objAttributeInfo.AttributeMain(1, G.G_iLineID);
            // ComboBox n shows the attribute of dsRef row n - 2 (ComboBox1 the model).
            var texts = new Dictionary<string, string> { { "ValveModel", "Aeroflow" }, { "ValveType", "Globe" }, { "ValveSize", "3" }, { "RatingStd", "ANSI" },
                { "Rating", "150" }, { "RatedCv", "110" }, { "ShutOff", "Class II" } };
            Control pnl = Field<Control>(f, "pnlSelection");
            f.GetType().GetField("IsDataLoading", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(f, true);
            foreach (var kv in texts)
            {
                int n = kv.Key == "ValveModel" ? 1 : clsAttributeInfo.dsRef.Tables[0].Rows.Cast<DataRow>().First(r => string.Equals(r["AttributeColName"].ToString(), kv.Key, StringComparison.OrdinalIgnoreCase))["Sequence"] is object o ? Convert.ToInt32(o) + 1 : 0;
                var dt = new DataTable();
                dt.Columns.Add("Text", typeof(string));
                dt.Columns.Add("ID", typeof(int));
                dt.Rows.Add(kv.Value, values[kv.Key]);
                var cmb = (C1Combo)pnl.Controls.Find("ComboBox" + n, true)[0];
                cmb.DataSource = dt; cmb.DisplayMember = "Text"; cmb.ValueMember = "ID"; cmb.SelectedIndex = 0;
            }
            Field<Control>(f, "txtRatedCVValue").Text = "110";
            f.GetType().GetField("IsDataLoading", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(f, false);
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
                if (Convert.ToInt32(Field<C1Combo>(f, "ComboBox1").SelectedValue) != 1)
                    SizedItemWithChosenValve(f);
                Main.mnuSaveItems_Click(null, null);
            }).Where(s => !s.Contains("frmItemFactoryNotes")).ToList();
            dialogs.AddRange(OutputFixture.Drive(() => Call(f, "btnLeakage_Click", null, EventArgs.Empty), onModal: m => m is frmLeakageCalculator && !bDriven
                ? OutputFixture.Later(m, () =>
                {
                    bDriven = true;
                    Field<C1Combo>(m, "cboCompLeakageClass").SelectedValue = 104;
                    Call(m, "btnCalculate_Click", null, EventArgs.Empty);
                    Call(m, "btnReject_Click", m, EventArgs.Empty);
                }) : false));
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));

            // Shut off 100 psi g = 7.90801 bar a to 0 psi g: choked (dP > FL^2 (P1 - FF Pv)), so a leak
            // Cv gives Q = N1 FL Cv sqrt((P1 - FF Pv)/Gf) m3/h (FL 0.9 of a globe valve; FF Pv is
            // 0.02 bar, left out: 0.1 %). Class III leaks through 0.001 x rated Cv, Class II through
            // 0.0001 x; W = Q Gf 1000 kg/h / 0.453592 lb/kg, 8760 h a year, natural gas at $0.006 per lb.
            double dGf = Convert.ToDouble(fx.Rows("SELECT MaxLiquidGF FROM SERVICECONDITION").Rows[0][0]);
            Func<double, double> lbPerYear = dCv => 0.865 * 0.9 * dCv * Math.Sqrt(7.90801 / dGf) * dGf * 1000 / 0.453592 * 8760;
            DataRow r = fx.Rows("SELECT * FROM LEAKAGECALCULATOR").Rows.Cast<DataRow>().Single();
            Assert.Equal(101, Convert.ToInt32(r["PraposedLeakageClass"]));
            Assert.Equal(104, Convert.ToInt32(r["ExistingLeakageClass"]));
            Assert.Equal(110, Convert.ToDouble(r["PraposedCv"]));
            Assert.True(Convert.ToBoolean(r["IsComparisionValveSame"]));
            double dExisting = Convert.ToDouble(r["ExistingLeakageFlowRate"]), dProposed = Convert.ToDouble(r["PraposedLeakageFlowRate"]);
            Assert.InRange(dExisting / lbPerYear(0.11), 0.995, 1.0);
            Assert.InRange(dProposed / lbPerYear(0.011), 0.995, 1.0);
            Assert.Equal(Math.Round(dExisting * 0.006, 2) - Math.Round(dProposed * 0.006, 2), Convert.ToDouble(r["AnnualSavings"]), 2);
        }

        /// <summary>
        /// M28: the main window's Orifice command on the saved, sized item opens the orifice page;
        /// its Size Orifice Plate runs QuaroDor's orifice sizing (Excel, a host program, is found
        /// through its App Paths entry, pointing here at its stand-in) and keeps the plate.
        /// </summary>
        [Fact]
        public void OrificePlateIsSizedAndSaved()
        {
            using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\excel.exe"))
                key.SetValue("", typeof(Microsoft.Office.Interop.Excel.Application).Assembly.Location);
            object frmOrifice = null;
            var dialogs = UiRunner.Run(() =>
            {
                object f = Obj("objfrmSizingSelection");
                if (Convert.ToInt32(Field<C1Combo>(f, "ComboBox1").SelectedValue) != 1)
                    SizedItemWithChosenValve(f);
                Main.mnuSaveItems_Click(null, null);
                Call(Main, "mnuOrifice_Click", null, null);
                frmOrifice = Obj("objfrmOrifice");
                if (frmOrifice != null)
                    Call(frmOrifice, "btnSizeOrifice_Click", null, EventArgs.Empty);
            }).Where(s => !s.Contains("frmItemFactoryNotes")).ToList();
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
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
