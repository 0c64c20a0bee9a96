using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Export and import of a project holding a valve and its alternate (its own main window and project).
    /// </summary>
    [Collection("Start and main window: export and import")]
    public class ExportImportTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ExportImportTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// On a reopened project (whose upgrade keeps the template's columns, CustomBall among them): the valve and its
        /// alternate, exported to XML, come into another new project, both, with no error box, and their actuators' custom
        /// texts as they were (empty, not a space).
        /// </summary>
        [Fact]
        public void ReopenedProjectWithAnAlternateIsExportedAndImportedIntoAnotherProject()
        {
            string sXml = System.IO.Path.Combine(fx.Dir, "Alternate.xml");
            string sOther = System.IO.Path.Combine(fx.Dir, "WithAlternate.csp");
            string Items() => string.Join(";", fx.Rows("SELECT L.Description FROM LINEINDEX L, SELECTION S WHERE S.LineIndexId = L.LineIndexId ORDER BY L.Description").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            var lstDialogs = new List<string>();
            NewProjectAfterChangesTests.SavedValveAndAlternateReopened(fx, lstDialogs);
            string sExported = Items();
            string Actuators() => string.Join(";", fx.Rows("SELECT CustomOtherActSize, CustomOtherSpan, CustomOtherModel FROM ACTUATOR ORDER BY LineIndexId").Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
            string sActuators = Actuators();
            const string sAlternates = "SELECT * FROM SELECTION WHERE ParentLineId <> 0 OR LineIndexId IN (SELECT ParentLineId FROM SELECTION)";
            int iAlternates = fx.Rows(sAlternates).Rows.Count;
            // The export and import dialogs, answered once each: file chosen and Export; file chosen and Import.
            try
            {
                fx.ModalAnswer = Modal.Once<frmExport>("btnBwose", "btnExport");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuExportProject"), sXml, ("exported successfully", DialogResult.OK)));
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sOther, UserSteps.LetGo));
                Assert.Equal("", Items());
                fx.ModalAnswer = Modal.Once<frmImport>("btnImportFile", "btnImport");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuImportProj"), sXml, ("imported successfully", DialogResult.OK), UserSteps.LetGo));
            }
            finally
            {
                fx.ModalAnswer = null;
            }
            Assert.Equal(sExported, Items());
            Assert.Equal(sActuators, Actuators());
            // Valves and alternates still in pairs.
            Assert.True(iAlternates >= 2 && fx.Rows(sAlternates).Rows.Count == iAlternates, iAlternates + " " + fx.Rows(sAlternates).Rows.Count);
        }

        /// <summary>
        /// A relief valve (gas case sized, HS 1000) and a desuperheater whose item notes say "Don't", each saved in a new project,
        /// exported and imported into another new project: both come in, with no error box, the relief valve with its
        /// pricing header and the notes as typed.
        /// </summary>
        [Fact]
        public void ReliefValveAndDesuperheaterWithNotesAreExportedAndImported()
        {
            string sXml = System.IO.Path.Combine(fx.Dir, "Relief.xml");
            string Items() => string.Join(";", fx.Rows("SELECT (SELECT COUNT(*) FROM HSRVPRICINGHDR), ID_Notes FROM DSHSELECTION").Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1]));
            var lstDialogs = fx.Run(() => UserSteps.Press("cmdNewProject"), System.IO.Path.Combine(fx.Dir, "Relief.csp"), UserSteps.LetGo);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewHS"), null, UserSteps.LetGo));
            lstDialogs.AddRange(fx.Run(() =>
            {
                ReliefValveTests.SizeOnPage();
                UserSteps.Choose(UserSteps.Obj("objfrmHSRV"), "c1Combo1", "HS 1000");
                UserSteps.Press("mnuSaveItems");
            }));
            lstDialogs.AddRange(fx.Run(() => UserSteps.PressMenu(UserSteps.Tree.Nodes[0], "cntmnuAddDSH"), null, UserSteps.LetGo));
            lstDialogs.AddRange(fx.Run(() =>
            {
                DesuperheaterTests.Fill(new[] { "1000", "10", "300", "200", "20", "50" });
                UserSteps.Press("mnuSaveItems");
                UserSteps.Press("mnuItemInformation");
                UserSteps.Type(UserSteps.Obj("objfrmItemInfo"), "rtbDSHNotes", "Don't");
                UserSteps.Press("mnuSaveItems");
            }));
            Assert.Equal("1|Don't", Items());
            try
            {
                fx.ModalAnswer = Modal.Once<frmExport>("btnBwose", "btnExport");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuExportProject"), sXml, ("exported successfully", DialogResult.OK)));
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), System.IO.Path.Combine(fx.Dir, "WithRelief.csp"), UserSteps.LetGo));
                Assert.Equal("", Items());
                fx.ModalAnswer = Modal.Once<frmImport>("btnImportFile", "btnImport");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuImportProj"), sXml, ("imported successfully", DialogResult.OK), UserSteps.LetGo));
            }
            finally
            {
                fx.ModalAnswer = null;
            }
            Assert.Equal("1|Don't", Items());
        }
    }
}
