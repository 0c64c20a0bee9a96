using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// (The main window's fixture serves one test class only: these tests are part of it.)
    /// D2/M21 and the jobs that hang on a chosen control valve, on a new project behind the
    /// registration gate: a control valve added from the ribbon, its sizing page filled as a user
    /// fills it (lists chosen, boxes typed and left), then the page's and the ribbon's commands.
    /// </summary>
    public partial class MainWindowTests
    {
        private static Form Sizing => (Form)MainWindowFixture.Obj("objfrmSizingSelection");
        private static T F<T>(string s) => MainWindowFixture.Field<T>(Sizing, s);
        private static C1Combo Combo(string s) => F<C1Combo>(s);
        private static object Call(string sMethod, params object[] args) => MainWindowFixture.Call(Sizing, sMethod, args);
        private static void Click(string sHandler) => Call(sHandler, null, EventArgs.Empty);

        /// <summary>Types a value into a box of the page and leaves it.</summary>
        private static void Type(string sBox, string sText)
        {
            F<Control>(sBox).Text = sText;
            if (Sizing.GetType().GetMethod(sBox + "_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                Call(sBox + "_Leave", F<Control>(sBox), EventArgs.Empty);
        }

        /// <summary>Column iCond of grid row iRow (0 required Cv, 1 rated Cv, 2 % opening).</summary>
        private static string Grid(int iRow, int iCond = 0) => Convert.ToString(F<DataGridView>("grdSizing").Rows[iRow].Cells[iCond].Value);

        /// <summary>
        /// A new control valve from the ribbon; the size-unit list closed (which opens the page);
        /// brand 1, Aeroflow; fluid type and name; 3" schedule 40 pipe in and out; allowable
        /// sound level; a 3" valve.
        /// </summary>
        private List<string> NewValve(int iFluidType, int iFluidName = -1)
        {
            List<string> lst = fx.Run(() => Command("mnuAddNewCV").PerformClick(), null, DialogResult.No);
            lst.AddRange(fx.Run(() =>
            {
                Click("cboSizeUOM_Close");
                Combo("cboBrand").SelectedValue = 1;
                Combo("ComboBox1").SelectedValue = 1;
                Combo("cboFluidType").SelectedValue = iFluidType;
                if (iFluidName > 0)
                    Combo("cboFluidName").SelectedValue = iFluidName;
                Combo("cboPipeInSize").SelectedValue = 104;
                Combo("cboPipeOutSize").SelectedValue = 104;
                Type("txtAllowableSPL", "85");
                Combo("ComboBox3").SelectedValue = 104;
            }));
            return lst;
        }

        private static void Condition(int i, string sFlow, string sP1, string sP2, string sT)
        {
            Type("txtFlowrate" + i, sFlow);
            Type("txtInletPressure" + i, sP1);
            Type("txtOutletPressure" + i, sP2);
            Type("txtTemperature" + i, sT);
        }

        private static IEnumerable<string> Unexpected(IEnumerable<string> lst) => lst.Where(d => !d.Contains("save the new line item") && !d.Contains("grdProjectNotes_RowColChange"));

        /// <summary>
        /// D2: a new control valve gets the profile's brand and its models; brand 1 offers
        /// Aeroflow, whose attribute lists all fill from the library (labels in words); water
        /// 100 gpm 100 to 50 psig at 70 F in a 3" valve gives Cv = 100 x sqrt(0.998 / 50) = 14.13
        /// (SG of water at 70 F 0.998), the rated Cv of the first 3" trim (66) and 14.13 / 66 =
        /// 21 % opening of the linear trim.
        /// </summary>
        [Fact]
        public void SizingNewControlValveChoosesAeroflowThroughTheListsAndShowsRatedCvAndOpening()
        {
            string[] arrRtkModels = null;
            List<string> lstDialogs = fx.Run(() => Command("mnuAddNewCV").PerformClick(), null, DialogResult.No);
            fx.Run(() => arrRtkModels = Enumerable.Range(0, Combo("ComboBox1").ListCount).Select(i => Combo("ComboBox1").Items[i].ToString()).ToArray());
            Assert.Equal(3, clsGlobalVariables.objclsGlobalVariables.G_iBrandID);
            Assert.Contains("D Series", arrRtkModels);

            lstDialogs.AddRange(NewValve(5));
            string[] arrLabels = null, arrEmpty = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                var lstShown = Enumerable.Range(2, 16).Where(n => Combo("ComboBox" + n).Visible).ToList();
                arrLabels = lstShown.Select(n => F<Control>("label" + n).Text).ToArray();
                arrEmpty = lstShown.Where(n => Combo("ComboBox" + n).SelectedIndex < 0).Select(n => "ComboBox" + n).ToArray();
                Condition(1, "100", "100", "50", "70");
                Click("btnCalculate_Click");
            }));
            Assert.Empty(Unexpected(lstDialogs));
            Assert.Equal(16, arrLabels.Length);
            Assert.DoesNotContain(arrLabels, s => s.StartsWith("res"));
            Assert.Empty(arrEmpty);
            Assert.Equal("0.998", F<TextBox>("txtLiquidGF1").Text);
            Assert.Equal(new[] { "14.13", "66", "21" }, new[] { Grid(0), Grid(1), Grid(2) });
            var row = MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0];
            Assert.Equal(new[] { "1", "1", "104", "1041" }, new[] { row["ProductBrand"], row["ValveModel"], row["ValveSize"], row["RatedCV"] }.Select(Convert.ToString));
        }
    }
}
