using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The sizing page for the brands whose lists the sizing page fills its own way, on a project of its own (new, as the main-window fixture makes it).</summary>
    [Collection("Start and main window: sizing brands")]
    public class SizingBrandsTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public SizingBrandsTests(MainWindowFixture fx) { this.fx = fx; }

        private static readonly string[] Lists = { "RatingID", "BodyMaterialID", "TrimSizeID", "RatedCVID", "ShutOffID", "TravelID" };

        /// <summary>A valve of the brand and model sized as UserSteps.AddSizedValve sizes it; sShown gets the Cv and, per list, the choice and the entries.</summary>
        private List<string> Size(string sBrand, string sModel, out string sLineId, out string sShown)
        {
            string s = null;
            var lstDialogs = UserSteps.AddSizedValve(fx, sBrand, sModel, out sLineId, f =>
            {
                var combos = Enumerable.Range(2, 22).Select(n => UserSteps.Combo(f, "ComboBox" + n)).ToList();
                s = Grid() + " | " + string.Join(" | ",
                    Lists.Select(v => combos.FirstOrDefault(c => c.ValueMember == v)).Where(c => c != null).Select(c => c.Text + ": " + string.Join(", ", UserSteps.Texts(c))));
            });
            sShown = s;
            return lstDialogs;
        }

        /// <summary>The sizing grid's first condition: required Cv, rated Cv, travel %.</summary>
        private static string Grid() => string.Join(" ", Enumerable.Range(0, 3).Select(r => Convert.ToString(MainWindowFixture.Field<DataGridView>(MainWindowFixture.Obj("objfrmSizingSelection"), "grdSizing").Rows[r].Cells[0].Value)));

        /// <summary>What the project file holds for the item: brand, model, pressure class, body material, trim size, travel, the required and rated Cv and travel %.</summary>
        private string Saved(string sLineId) => string.Join(" ", fx.Rows("SELECT s.ProductBrand, s.ValveModel, s.Rating, s.BodyMaterial, s.TrimSize, s.Travel, c.MaxRequiredCV, c.MaxRatedCv, c.MaxTravel FROM SELECTION s, SERVICECONDITION c WHERE s.LineIndexId = c.LineIndexId AND s.LineIndexId = " + sLineId).Rows[0].ItemArray);

        /// <summary>
        /// On the user's path for an RTK D Series (brand 3: PopulateCombo's own branch, its body material chosen on the
        /// sizing page, which limits its pressure classes) and a QUAMEVAN 3100 (brand 6: its material of construction list,
        /// attribute 101, limits them): the pressure class, body material, trim size, rated Cv, leakage and travel lists are
        /// filled, Calculate gives Cv = 100 x sqrt(0.998 / 50) = 14.13, and no box but the save question appears (before:
        /// "Index was outside the bounds of the array. PopulateCombo", "SQLite Error 1: near ')'" from the travel list's
        /// query, "CalculateThrustForCGSV", "The valve size is outside the range offered for this valve model" and empty
        /// lists). The rated Cv list's "66 (60%) [57.1]" (Cv (Cv %) [Kvs], model 9's list, e_ValveModels.Axial_Flow; before: "66 [57.1]",
        /// and before that 9017, the rated Cv 0 and the travel 100 %; GetRatedCv reads model 9's to the first space) gives the D Series rated Cv 66 and, on
        /// the linear curve 1 (Travel % = Cv %), 14.13 / 66 = 21 % travel; the QUAMEVAN's 110 gives 14.13 / 110 = 12.8 %.
        /// The project file holds the choices by id (Input.lib: class 150 101, carbon steel 101, 60 % trim 102,
        /// travel 1.5 in 102) and the Cv; after the other item the D Series chosen again shows them with no question.
        /// </summary>
        [Fact]
        public void ValvesOfBrandsThreeAndSixAreSizedThroughTheListsAndSaved()
        {
            var lstDialogs = Size("RTK", "D Series", out string sDSeries, out string sDSeriesShown);
            lstDialogs.AddRange(Size("QUAMEVAN", "QUAMEVAN 3100", out string sQuamevan, out string sQuamevanShown));
            var lstAgain = new List<string>();
            string sAgain = UserSteps.ChooseItem(fx, sDSeries, "mnuSizingSelect", Grid, lstAgain);
            lstAgain.AddRange(fx.Run(() => UserSteps.Tree.SelectedNode = UserSteps.Tree.Nodes[0]));
            Assert.Empty(lstAgain);
            Assert.EndsWith(" 66 21", sAgain);
            Assert.Equal("14.1276 66 21 | 150: 150, 300, 600, 900, 1500, 2500 | Carbon Steel A216 WCB: Carbon Steel A216 WCB, Stainless Steel A351 CF8M | 60%: 60%, 100%"
                + " | 66 (60%) [57.1]: 66 (60%) [57.1], 110 (100%) [95.2] | Class II: Class II, Class III, Class IV, Class V, Class VI | 1.5: 1.5", sDSeriesShown);
            Assert.Equal("14.1276 110 13 | 150: 150, 300, 600, 900, 1500, 2500 | :  | 60%: 60%, 100% | 110: 110, 66, Other | Class II: Class II, Class III, Class IV, Class V, Class VI | 1.5: 1.5", sQuamevanShown);
            Assert.Equal("3 9 101 101 102 102 14.1276 66 21", Saved(sDSeries));
            Assert.Equal("6 25 101  102 102 14.1276 110 13", Saved(sQuamevan));
        }
    }
}
