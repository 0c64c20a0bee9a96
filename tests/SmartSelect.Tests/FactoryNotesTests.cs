using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SmartSelect.Tests.UserSteps;

namespace SmartSelect.Tests
{
    /// <summary>The QA plan (item factory notes) and the factory-note library, on a new project of its own.</summary>
    [Collection("Start and main window: factory notes")]
    public class FactoryNotesTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public FactoryNotesTests(MainWindowFixture fx) { this.fx = fx; }

        private static List<string> Titles(DataGridView g, string sColumn) =>
            g.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToString(x.Cells[sColumn].FormattedValue)).ToList();

        private static List<string> Unexpected(List<string> lst) => lst.Where(d => !d.Contains("save the new line item")).ToList();

        /// <summary>
        /// A sized Aeroflow's QA plan from the ribbon lists the valve's default notes by title, shows the current note's text,
        /// and the item's save keeps them in ITEM_FNOTES, with no box (the QA plan's grid reads its Yes/No columns on every row change).
        /// It opens with no box on a Garverex valve too: the notes of the library keep their LineIndexId a whole number, as the
        /// item's notes they are merged into; and with a default note of that model (Pressure test) the item's save keeps it, with
        /// no box (before: brand 5's defaults had no Is_Factory_Review_For_QUAMEVAN, so the save's SQL failed).
        /// </summary>
        [Fact]
        public void QaPlanShowsTheItemsDefaultNotes()
        {
            var lstDialogs = AddAeroflow(fx, out string sLineId);
            List<string> lstTitles = null;
            string sText = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Press("mnuItemFactoryNotes");
                object q = Obj("objfrmItemFactoryNotes");
                var grid = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(q, "grdProjectNotes");
                lstTitles = Titles(grid, "Title");
                grid.CurrentCell = grid.Rows[1].Cells["Title"];
                sText = Field<TextBox>(q, "txtNoteText").Text;
                Press("mnuSaveItems");
            }));
            Assert.Empty(Unexpected(lstDialogs));
            // Library notes 1, 2, 22, 50, 53, 60 are the defaults of the valve (FactoryNotes_L).
            Assert.Equal(new[] { "Pressure test", "Seat leakage", "Painting", "Documentation", "Actuator sizing", "Packing" }, lstTitles.Where(x => !x.StartsWith("Witnessed")));
            Assert.Equal("Seat leakage is tested to ANSI/FCI 70-2 for the stated class.", sText);
            Assert.Equal(6, fx.Rows("SELECT * FROM ITEM_FNOTES WHERE Is_Default = True AND LineIndexId = " + sLineId).Rows.Count);
            var common = (MelvoLin.clsCommon)Obj("objCommon");
            common.ExecuteQuery("INSERT INTO FactoryNotes_L (library_fnid, ValveModelid) VALUES (1, 22)", G.sLibraryConnString);
            try
            {
                lstDialogs = AddSizedValve(fx, "Garverex", "Type Cage Ball", out sLineId);
                lstDialogs.AddRange(fx.Run(() => { Press("mnuItemFactoryNotes"); Press("mnuSaveItems"); }));
            }
            finally { common.ExecuteQuery("DELETE FROM FactoryNotes_L WHERE ValveModelid = 22", G.sLibraryConnString); }
            Assert.Empty(Unexpected(lstDialogs));
            Assert.Equal(5, G.G_iBrandID);
            Assert.Equal(1, fx.Rows("SELECT * FROM ITEM_FNOTES WHERE Is_Default = True AND LineIndexId = " + sLineId).Rows.Count);
            Assert.True(((Form)Obj("objfrmItemFactoryNotes")).Visible);
        }

        /// <summary>
        /// A note added in the factory-note library (opened from the QA plan's button) is saved in Defaults.lib and
        /// shown in the library's list at once; a second note of the same title is refused. Back on the QA plan the note is
        /// offered and, moved to the item, saved in ITEM_FNOTES.
        /// </summary>
        [Fact]
        public void LibraryAddsANoteWhichTheQaPlanAssignsToTheItem()
        {
            string sTitle = "Witnessed test " + Guid.NewGuid().ToString("N").Substring(0, 6);
            List<string> lstLibrary = null;
            var lstDialogs = AddAeroflow(fx, out string sLineId);
            fx.ModalAnswer = f =>
            {
                if (!(f is frmFactoryNotes) || f.Tag != null)
                    return f is frmFactoryNotes;
                f.Tag = "answered";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (string sNote in new[] { sTitle, "Packing" })
                    {
                        ConfigurationFixture.Click(f, "cmdAdd");
                        Type(f, "txtTitle", sNote);
                        Type(f, "txtNoteText", "Hydrotest witnessed by the customer.");
                        ConfigurationFixture.Click(f, "cmdSave");
                        lstLibrary = lstLibrary ?? Titles(Field<DataGridView>(f, "tdbAvailableNotes"), "title");
                    }
                    ConfigurationFixture.Click(f, "cmdCancel");
                    ConfigurationFixture.Click(f, "cmdClose");
                }));
                return true;
            };
            List<string> lstLibraryDialogs;
            try
            {
                lstLibraryDialogs = fx.Run(() =>
                {
                    Press("mnuItemFactoryNotes");
                    ConfigurationFixture.Click(Obj("objfrmItemFactoryNotes"), "cmdManageFN");
                }, null, ("Factory note added successfully", DialogResult.OK), ("A factory note with this title. already exists", DialogResult.OK));
            }
            finally { fx.ModalAnswer = null; }
            Assert.Equal(new[] { "QUAMEVAN Select|Factory note added successfully." }, lstLibraryDialogs.Take(1).Select(d => d.Trim()));
            Assert.Single(lstLibraryDialogs.Skip(1), s => s.Contains("already exists"));
            Assert.Contains(sTitle, lstLibrary);
            Assert.Equal(1, ((MelvoLin.clsCommon)Obj("objCommon")).FillDataTable("SELECT * FROM FactoryNotes WHERE title = '" + sTitle + "'", G.sLibraryConnString).Rows.Count);

            // Back on the QA plan (refreshed when the library closed) the note is assigned.
            lstDialogs.AddRange(fx.Run(() =>
            {
                object q = Obj("objfrmItemFactoryNotes");
                var available = Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(q, "tdbAvailableNotes");
                // A click on the note's title cell.
                available.CurrentCell = available.Rows[Titles(available, "Title").IndexOf(sTitle)].Cells["Title"];
                ConfigurationFixture.Click(q, "cmdSingleMoveToRight");
                Press("mnuSaveItems");
            }));
            Assert.Empty(Unexpected(lstDialogs));
            Assert.Equal(1, fx.Rows("SELECT * FROM ITEM_FNOTES WHERE FNoteTitle = '" + sTitle + "' AND Is_Default = False AND LineIndexId = " + sLineId).Rows.Count);
        }

        /// <summary>
        /// A note whose title has an apostrophe is listed in the library as typed (its quotes were doubled before the
        /// HTML encoding, so the library listed "owner''s").
        /// </summary>
        [Fact]
        public void LibraryKeepsAnApostropheInANotesTitle()
        {
            string sTitle = "Witnessed by the owner's inspector " + Guid.NewGuid().ToString("N").Substring(0, 6);
            List<string> lstLibrary = null;
            AddAeroflow(fx, out _);
            fx.ModalAnswer = f =>
            {
                if (!(f is frmFactoryNotes) || f.Tag != null)
                    return f is frmFactoryNotes;
                f.Tag = "answered";
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    ConfigurationFixture.Click(f, "cmdAdd");
                    Type(f, "txtTitle", sTitle);
                    Type(f, "txtNoteText", "The owner's inspector signs the report.");
                    ConfigurationFixture.Click(f, "cmdSave");
                    lstLibrary = Titles(Field<DataGridView>(f, "tdbAvailableNotes"), "title");
                    ConfigurationFixture.Click(f, "cmdClose");
                }));
                return true;
            };
            try
            {
                fx.Run(() =>
                {
                    Press("mnuItemFactoryNotes");
                    ConfigurationFixture.Click(Obj("objfrmItemFactoryNotes"), "cmdManageFN");
                }, null, ("Factory note added successfully", DialogResult.OK));
            }
            finally { fx.ModalAnswer = null; }
            Assert.Contains(sTitle, lstLibrary);
        }
    }
}
