using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// A control valve sized on its sizing page (water 100 gpm, 100 to 50 psi, 70 F, 3 in sch 40)
    /// with the reference valve chosen as the sizing page saves it (Aeroflow, brand 1, 3 in, from
    /// Input.lib), then its configuration pages opened from the main window and driven through
    /// their own handlers, checked in the project file.
    /// </summary>
    [Collection("Configuration pages")]
    public class ConfigurationPageTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;
        private static ConfigurationFixture sized;
        private static List<string> sizeDialogs;

        public ConfigurationPageTests(ConfigurationFixture fx)
        {
            this.fx = fx;
            if (sized != fx)
            {
                sized = fx;
                sizeDialogs = UiRunner.Run(SizeAndChooseAeroflow);
            }
        }

        internal static T F<T>(object o, string s) => ConfigurationFixture.Field<T>(o, s);

        internal static void SizeAndChooseAeroflow()
        {
            object f = ConfigurationFixture.Obj("objfrmSizingSelection");
            // The valve chosen in the page's lists: brand 1, Aeroflow, then the model's attribute lists in their
            // order (ids of Input.lib: 3 in globe ANSI 150, flow under seat, cage high recovery, equal percentage,
            // 100 % trim of rated Cv 50, 1.5 in stroke, class IV, PTFE packing; connections as the lists offer).
            ConfigurationFixture.Call(f, "cboSizeUOM_Close", null, EventArgs.Empty);
            F<C1.Win.C1List.C1Combo>(f, "cboBrand").SelectedValue = 1;
            F<C1.Win.C1List.C1Combo>(f, "ComboBox1").SelectedValue = 1;
            int Seq(string s) => Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Cast<DataRow>().First(r => string.Equals(Convert.ToString(r["AttributeColName"]), s, StringComparison.OrdinalIgnoreCase))["Sequence"]);
            var arrChosen = new[] { ("ValveType", 101), ("ValveSize", 104), ("RatingStd", 101), ("Rating", 101),
                ("FlowDirect", 101), ("TrimType", 104), ("TrimChar", 102), ("CageType", 101), ("TrimSize", 101), ("RatedCV", 1040),
                ("Stroke", 102), ("ShutOff", 102), ("Packing", 101), ("BonnetType", 101), ("TrimForm", 101) };
            foreach (var kv in arrChosen.OrderBy(kv => Seq(kv.Item1)))
                F<C1.Win.C1List.C1Combo>(f, "ComboBox" + (Seq(kv.Item1) + 1)).SelectedValue = kv.Item2;
            foreach (string sCombo in new[] { "cboPipeInSize", "cboPipeOutSize" })
                F<C1.Win.C1List.C1Combo>(f, sCombo).SelectedValue = 104;
            foreach (string sCombo in new[] { "cboPipeInSch", "cboPipeOutSch" })
                F<C1.Win.C1List.C1Combo>(f, sCombo).SelectedValue = 1;
            ConfigurationFixture.Type(f, "txtAllowableSPL", "85");
            ConfigurationFixture.Type(f, "txtInletPressure1", "100");
            ConfigurationFixture.Type(f, "txtOutletPressure1", "50");
            ConfigurationFixture.Type(f, "txtTemperature1", "70");
            ConfigurationFixture.Type(f, "txtFlowrate1", "100");
            ConfigurationFixture.Click(f, "btnCalculate");
            ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
            DataRow r = MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0];
            Assert.Equal(new[] { "1", "1" }.Concat(arrChosen.Select(kv => kv.Item2.ToString())), new[] { "ProductBrand", "ValveModel" }.Concat(arrChosen.Select(kv => kv.Item1)).Select(s => Convert.ToString(r[s])));
        }

        private static List<string> Titles(DataGridView g, string sColumn) =>
            g.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToString(x.Cells[sColumn].FormattedValue)).ToList();

        /// <summary>
        /// M26: saving the sized item shows no box (the QA plan's grid reads its Yes/No columns on
        /// every row change); the QA plan lists the valve's default notes by title, shows the
        /// current note's text, and a save of the page keeps them in ITEM_FNOTES.
        /// </summary>
        [Fact]
        public void QaPlanShowsTheItemsDefaultNotes()
        {
            Assert.True(sizeDialogs.Count == 0, string.Join(" / ", sizeDialogs));
            List<string> lstTitles = null;
            string sText = null;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuItemFactoryNotes_Click", null, null);
                object q = ConfigurationFixture.Obj("objfrmItemFactoryNotes");
                var grid = F<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(q, "grdProjectNotes");
                lstTitles = Titles(grid, "Title");
                grid.Row = 1;
                sText = F<TextBox>(q, "txtNoteText").Text;
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
            });
            Assert.Empty(dialogs);
            // Library notes 1, 2, 22, 50, 53, 60 are the defaults of the valve (FactoryNotes_L).
            Assert.Equal(new[] { "Pressure test", "Seat leakage", "Painting", "Documentation", "Actuator sizing", "Packing" }, lstTitles.Where(x => !x.StartsWith("Witnessed")));
            Assert.Equal("Seat leakage is tested to ANSI/FCI 70-2 for the stated class.", sText);
            Assert.Equal(6, fx.Rows("SELECT * FROM ITEM_FNOTES WHERE Is_Default = True").Rows.Count);
        }

        /// <summary>
        /// M55 then M26: a note added in the factory-note library is saved in Defaults.lib and
        /// shown in the library's list at once; a second note of the same title is refused. Back
        /// on the QA plan the note is offered and, moved to the item, saved in ITEM_FNOTES.
        /// </summary>
        [Fact]
        public void LibraryAddsANoteWhichTheQaPlanAssignsToTheItem()
        {
            string sTitle = "Witnessed test " + Guid.NewGuid().ToString("N").Substring(0, 6);
            List<string> lstLibrary = null;
            var dialogs = UiRunner.Run(() =>
            {
                ConfigurationFixture.Call(ConfigurationFixture.Main, "mnuItemFactoryNotes_Click", null, null);
                var lib = (Form)Activator.CreateInstance(typeof(frmSmartSelectMain).Assembly.GetType("SmartSelect.frmFactoryNotes"));
                lib.Show();
                foreach (string sNote in new[] { sTitle, "Packing" })
                {
                    ConfigurationFixture.Click(lib, "cmdAdd");
                    ConfigurationFixture.Type(lib, "txtTitle", sNote);
                    ConfigurationFixture.Type(lib, "txtNoteText", "Hydrotest witnessed by the customer.");
                    ConfigurationFixture.Click(lib, "cmdSave");
                    lstLibrary = lstLibrary ?? Titles(F<DataGridView>(lib, "tdbAvailableNotes"), "title");
                }
                ConfigurationFixture.Click(lib, "cmdCancel");
                lib.Close();
            });
            Assert.Equal(new[] { "QUAMEVAN Select|Factory note added successfully. " }, dialogs.Take(1));
            Assert.Single(dialogs.Skip(1), s => s.Contains("already exists"));
            Assert.Contains(sTitle, lstLibrary);
            Assert.Equal(1, new MelvoLin.clsCommon().FillDataTable("SELECT * FROM FactoryNotes WHERE title = '" + sTitle + "'", ConfigurationFixture.G.sLibraryConnString).Rows.Count);

            // Back on the QA plan (refreshed when the library closed) the note is assigned.
            dialogs = UiRunner.Run(() =>
            {
                object q = ConfigurationFixture.Obj("objfrmItemFactoryNotes");
                var available = F<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(q, "tdbAvailableNotes");
                // A click on the note's title cell.
                available.CurrentCell = available.Rows[Titles(available, "Title").IndexOf(sTitle)].Cells["Title"];
                ConfigurationFixture.Click(q, "cmdSingleMoveToRight");
                ConfigurationFixture.Main.mnuSaveItems_Click(null, null);
            });
            Assert.True(dialogs.Count == 0, string.Join(" / ", dialogs));
            Assert.Equal(1, fx.Rows("SELECT * FROM ITEM_FNOTES WHERE FNoteTitle = '" + sTitle + "' AND Is_Default = False").Rows.Count);
        }
    }
}
