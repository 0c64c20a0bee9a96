using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Opening and making projects and items in them: a project holding a control valve, a relief valve and a desuperheater
    /// opened from the ribbon, the start page and its recent link; the first Add after the start page's
    /// New; open of the project already open, then New. Each test on its own main window and project.
    /// </summary>
    [Collection("Start and main window: project file")]
    public class ProjectFileTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ProjectFileTests(MainWindowFixture fx) { this.fx = fx; }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        private static TreeNode[] Items => Tree.Nodes[0].Nodes.Cast<TreeNode>().ToArray();
        /// <summary>Other than the save prompt of the unsaved item.</summary>
        private static IEnumerable<string> Unexpected(IEnumerable<string> lst) => lst.Where(d => !d.Contains("save the new line item"));
        private static string Project => G.sProjectFilePath.Replace('\\', '/');

        /// <summary>A control valve, a relief valve (gas case sized, HS 1000, tag PSV-101) and a desuperheater (one case, Venturi DSH), each added by the ribbon and saved.</summary>
        private List<string> ThreeItems()
        {
            var lst = fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo);
            lst.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems")));
            lst.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewHS")));
            lst.AddRange(fx.Run(() =>
            {
                ReliefValveTests.SizeOnPage();
                UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "c1Combo1", "HS 1000");
                UserSteps.Type(MainWindowFixture.Obj("objfrmHSRV"), "txtTag", "PSV-101");
                UserSteps.Press("mnuSaveItems");
            }));
            lst.AddRange(fx.Run(() => UserSteps.PressMenu(Tree.Nodes[0], "cntmnuAddDSH"), null, UserSteps.LetGo));
            lst.AddRange(fx.Run(() =>
            {
                DesuperheaterTests.Fill(new[] { "1000", "10", "300", "200", "20", "50" });
                UserSteps.Press("mnuSaveItems");
            }));
            return lst;
        }

        /// <summary>The last three items' ids and products.</summary>
        private DataRow[] LastThree() => fx.Rows("SELECT LineIndexId, ProductId FROM LINEINDEX ORDER BY LineIndexId DESC").Rows.Cast<DataRow>().Take(3).Reverse().ToArray();

        /// <summary>Each of the three items chosen in the tree shows its own page; returns the dialogs met.</summary>
        private List<string> ShowEachItem(string[] arrIds)
        {
            var lst = new List<string>();
            var dicPages = new Dictionary<string, string> { { "101", "objfrmSizingSelection" }, { "107", "objfrmHSRV" }, { "102", "objfrmDeSuperHeater" } };
            foreach (DataRow row in fx.Rows("SELECT LineIndexId, ProductId FROM LINEINDEX WHERE LineIndexId IN (" + string.Join(",", arrIds) + ")").Rows)
            {
                lst.AddRange(fx.Run(() => Tree.SelectedNode = Items.First(n => Convert.ToString(n.Tag) == row[0].ToString())));
                Assert.Equal((row[0].ToString(), row[1].ToString()), (G.G_iLineIndexId.ToString(), G.G_iProductType.ToString()));
                Assert.True(((Form)MainWindowFixture.Obj(dicPages[row[1].ToString()])).Visible, row[1] + " page shown");
            }
            return lst;
        }

        /// <summary>
        /// A project holding a control valve, a relief valve and a desuperheater, opened by the ribbon's
        /// Open Project (a copy of it, the unsaved item before let go), and by the start
        /// page's "Open..." and its recent link on a new start, where nothing is unsaved to ask about: each item chosen in the tree
        /// shows its page, with no error box; the relief valve shows its description, tag and model and saves again (no "Please
        /// Enter Item Description" box).
        /// </summary>
        [Fact]
        public void ProjectWithReliefValveAndDesuperheaterOpensFromRibbonStartPageAndRecentLink()
        {
            var lstDialogs = ThreeItems();
            Assert.Equal(new[] { "101", "107", "102" }, LastThree().Select(r => r[1].ToString()));
            string[] arrIds = LastThree().Select(r => r[0].ToString()).ToArray();
            string sCopy = Path.Combine(fx.Dir, "Copy.csp");
            File.Copy(Project, sCopy);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuOpenProject"), sCopy));
            Assert.Equal(sCopy, G.sProjectFilePath);
            lstDialogs.AddRange(ShowEachItem(arrIds));
            var lstShown = new List<string>();
            foreach (string sLink in new[] { "Open...", "recent" })
            {
                List<string> lstStart = UserSteps.Restart(fx, sLink);
                Assert.True(!lstStart.Any(d => d.Contains("save the new line item")), string.Join(" / ", lstStart));
                Assert.Equal(sCopy, Project);
                lstDialogs.AddRange(lstStart.Concat(ShowEachItem(arrIds)));
                lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Items.First(n => Convert.ToString(n.Tag) == arrIds[1])));
                lstShown.Add(UserSteps.Read(MainWindowFixture.Obj("objfrmHSRV"), "txtDescription", "txtTag", "c1Combo1"));
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems")));
            }
            string sSaved = string.Join(" | ", fx.Rows("SELECT L.Description, S.Tag FROM LINEINDEX L, HSPRVSELECTION S WHERE L.LineIndexId = S.LineIndexId AND L.LineIndexId = " + arrIds[1]).Rows[0].ItemArray);
            Assert.StartsWith("Hydroseal-Line Item", sSaved);
            Assert.Equal(new[] { sSaved + " | HS 1000", sSaved + " | HS 1000" }, lstShown);
        }

        /// <summary>S8's alternative, on a main window of its own: the start by a command line takes the exe's folder for the program's files.</summary>
        [Collection("Start and main window: project file command line")]
        public class CommandLine : IClassFixture<MainWindowFixture>
        {
            private readonly MainWindowFixture fx;
            public CommandLine(MainWindowFixture fx) { this.fx = fx; }

            /// <summary>
            /// A project passed on the command line is shown with its items (no start page); then the ribbon's New makes
            /// another project and its Open opens the first again, where a control valve is added and saved. The
            /// installation's Database and project-schema folders are beside the exe (the test host's), as on a machine the program is installed on.
            /// </summary>
            [Fact]
            public void ProjectPassedOnTheCommandLineIsShownThenNewOpenAndAddWork() => UserSteps.BesideExe("Database", () => UserSteps.BesideExe("UpdatedXSDVersion", () =>
            {
                var lstDialogs = fx.Run(() => UserSteps.Press("cmdNewProject"), Path.Combine(fx.Dir, "CommandLine.csp"), UserSteps.LetGo);
                lstDialogs.AddRange(UserSteps.AddAeroflow(fx, out _));
                string sProject = G.sProjectFilePath;
                string[] arrItems = Items.Select(n => n.Text).ToArray();
                lstDialogs.AddRange(UserSteps.Restart(fx, null, true));
                Assert.Equal(arrItems, Items.Select(n => n.Text).Take(arrItems.Length));
                string sOther = Path.Combine(fx.Dir, "AfterCommandLine.csp");
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sOther));
                Assert.Equal(sOther, G.sProjectFilePath);
                lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuOpenProject"), sProject, UserSteps.LetGo));
                Assert.Equal(sProject, G.sProjectFilePath);
                lstDialogs.AddRange(UserSteps.AddAeroflow(fx, out _));
                Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
                Assert.Equal(2, Convert.ToInt32(fx.Rows("SELECT COUNT(*) FROM SELECTION WHERE ValveModel > 0").Rows[0][0]));
            }));
        }

        /// <summary>On a new start the start page's New makes a project whose information nobody changed; its first item saved, the first Add control valve adds the second item.</summary>
        [Fact]
        public void FirstAddAfterStartPageNewAdds()
        {
            var lstDialogs = UserSteps.Restart(fx, null);
            Assert.Equal(Path.Combine(fx.Dir, "Started.csp"), Project);
            Assert.False(G.G_bProjectInfoChanged);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems")));
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV")));
            Assert.Equal(new[] { "Line Item1", "Line Item2" }, Items.Select(n => n.Text));
            Assert.Same(Items[1], Tree.SelectedNode);
        }

        /// <summary>
        /// An older project whose line ids run ahead of its line index ids (its item has line id 3 and index id 1), opened and
        /// upgraded from the ribbon; of two Aeroflows added and sized there, one copied as alternate of the other is saved under it;
        /// a relief valve is sized and saved there too; the project then opens again and shows the relief valve with no error box.
        /// </summary>
        [Fact]
        public void CopyAsAlternateInAnOlderProjectWithLineIdsAheadOfIndexIds()
        {
            string sOld = Path.Combine(fx.Dir, "Ahead.csp");
            File.Copy(Path.Combine(OutputFixture.Bin, "Data", "Older.csp"), sOld, true);
            OutputFixture.Common.ExecuteQuery("UPDATE LINEINDEX SET Lineid = 3", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sOld + ";User Id=;Password=;");
            fx.ModalAnswer = f => f is frmUpdateVersion && (!MainWindowFixture.Field<Control>(f, "btnOk").Visible || Modal.Later(f, () => ConfigurationFixture.Click(f, "btnOk")));
            try { fx.Run(() => UserSteps.Press("mnuOpenProject"), sOld, UserSteps.LetGo, ("Do you want to upgrade the project file", DialogResult.Yes), ("A backup has been taken", DialogResult.OK)); }
            finally { fx.ModalAnswer = null; }
            Assert.Equal(sOld, Project);
            List<string> lstDialogs = UserSteps.AddAeroflow(fx, out string sCopied);
            lstDialogs.AddRange(UserSteps.AddAeroflow(fx, out string sParent));
            lstDialogs.AddRange(LineItemTests.CopyAsAlternate(fx, Convert.ToInt32(sCopied), Convert.ToInt32(sParent), "Ahead alternate"));
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewHS"), null, UserSteps.LetGo));
            lstDialogs.AddRange(fx.Run(() => { ReliefValveTests.SizeOnPage(); UserSteps.Choose(MainWindowFixture.Obj("objfrmHSRV"), "c1Combo1", "HS 1000"); UserSteps.Press("mnuSaveItems"); }));
            string sRelief = G.G_iLineIndexId.ToString();
            UserSteps.Reopen(fx, true, lstDialogs);
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Items.First(n => Convert.ToString(n.Tag) == sRelief)));
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
            Assert.Equal(new[] { sParent }, fx.Rows("SELECT ParentLineId FROM LINEINDEX WHERE Description = 'Ahead alternate'").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            fx.Run(() => UserSteps.Press("cmdNewProject"), Path.Combine(fx.Dir, "AfterAhead.csp"));
        }

        /// <summary>Two control valves added by the ribbon and saved.</summary>
        private List<string> TwoValves()
        {
            var lst = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                lst.AddRange(fx.Run(() => UserSteps.Press("mnuAddNewCV"), null, UserSteps.LetGo));
                lst.AddRange(fx.Run(() => UserSteps.Press("mnuSaveItems")));
            }
            return lst;
        }

        /// <summary>Open Project of the project already open says so; New then makes the new project with its first item and no error box.</summary>
        [Fact]
        public void OpenOfTheOpenProjectThenNew()
        {
            var lstDialogs = TwoValves();
            string sOther = Path.Combine(fx.Dir, "Twice.csp");
            File.Copy(G.sProjectFilePath, sOther, true);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("mnuOpenProject"), sOther));
            Assert.True(Items.Length >= 2, "the project's items");
            var lstAgain = fx.Run(() => UserSteps.Press("mnuOpenProject"), sOther, ("The selected project is already open", DialogResult.OK));
            Assert.Contains(lstAgain, d => d.Contains("already open"));
            string sNew = Path.Combine(fx.Dir, "AfterTwice.csp");
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), sNew));
            Assert.Equal(sNew, G.sProjectFilePath);
            Assert.Equal(new[] { "Line Item1" }, Items.Select(n => n.Text));
            Assert.True(!Unexpected(lstDialogs).Any(), string.Join(" / ", Unexpected(lstDialogs)));
        }

        /// <summary>Project files, on the output fixture's project: save as, and an older project file upgraded on opening.</summary>
        [Collection("Output")]
        public class OutputProject
        {
            private readonly OutputFixture fx;
            public OutputProject(OutputFixture fx) { this.fx = fx; }

            [Fact]
            public void SaveAs_SwitchesToCopyWithNewLineItemGuids()
            {
                string sOld = G.sProjectConnString;
                DataTable dtOld = fx.Rows("SELECT LineIndexId, LineItemGUID FROM LINEINDEX ORDER BY LineIndexId");
                string sNew = Path.Combine(fx.Dir, "Copy" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csp");
                UiRunner.Run(() => UserSteps.Press("mnuSaveAsProj"), new Modal(sNew, null, ("Project saved successfully", DialogResult.OK)));
                Assert.True(File.Exists(sNew));
                // The program now works on the copy: its path and its connection.
                Assert.Equal(sNew, G.sProjectFilePath.Replace('\\', '/'));
                Assert.Contains(sNew, G.sProjectConnString.Replace('\\', '/'));
                // Same line items, each with a GUID of its own; the original file keeps its own.
                DataTable dtNew = fx.Rows("SELECT LineIndexId, LineItemGUID FROM LINEINDEX ORDER BY LineIndexId");
                Assert.Equal(dtOld.Rows.Count, dtNew.Rows.Count);
                for (int i = 0; i < dtOld.Rows.Count; i++)
                    Assert.NotEqual(dtOld.Rows[i][1].ToString(), dtNew.Rows[i][1].ToString());
                Assert.Equal(dtOld.Rows[0][1].ToString(), fx.Rows("SELECT LineItemGUID FROM LINEINDEX ORDER BY LineIndexId", sOld).Rows[0][0].ToString());
            }

            /// <summary>Save As left by the file dialog's Cancel keeps the project open, with no box.</summary>
            [Fact]
            public void SaveAs_Cancelled_KeepsTheProjectWithNoBox()
            {
                string sOpen = G.sProjectFilePath;
                UiRunner.Run(() => UserSteps.Press("mnuSaveAsProj"), new Modal(null, f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm"
                    && Modal.Later(f, () => ConfigurationFixture.Field<Button>(ConfigurationFixture.Field<object>(f, "owner"), "cancelButton").PerformClick())));
                Assert.Equal(sOpen, G.sProjectFilePath);
            }

            /// <summary>
            /// An older project file (v15.3.0, without the desuperheater, relief-valve and other tables added since) opened from the ribbon;
            /// marked v2.3.1 with a valve model 9 line of cage type 102 (no cage letter in its order code), the line keeps its order code.
            /// Marked v1.2.0 with a valve model 1 line saved before its size, cage and trim were chosen, it upgrades with no error box.
            /// </summary>
            [Theory]
            [InlineData("v15.3.0")]
            [InlineData("v2.3.1")]
            [InlineData("v1.2.0")]
            public void OpenOlderProject_UpgradesItToCurrentVersion(string sVersion)
            {
                string sOld = Path.Combine(fx.Dir, "Old" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csp");
                File.Copy(Path.Combine(OutputFixture.Bin, "Data", "Older.csp"), sOld);
                string sOldConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sOld + ";User Id=;Password=;";
                const string sCode = "12345678901234567890";
                if (sVersion != "v15.3.0")
                {
                    OutputFixture.Common.ExecuteQuery("UPDATE PROJECTINFO SET BuildVersion = '" + sVersion + "'", sOldConn);
                    OutputFixture.Common.ExecuteQuery("INSERT INTO LINEINDEX (LineIndexId, Lineid, ProductId, ParentLineId, LineItemCounter, Rank, Description) VALUES (2, 2, 101, 0, 2, 2, 'Line Item2')", sOldConn);
                    OutputFixture.Common.ExecuteQuery("INSERT INTO SELECTION (LineIndexId, Lineid, ParentLineId, LineItemCounter, ProductBrand, ValveModel, CageType, TrimChar, OrderCode, StatusChars) VALUES (2, 2, 0, 2, 1, 9, 102, 101, '" + sCode + "', '0000000000')", sOldConn);
                    if (sVersion == "v1.2.0")
                        OutputFixture.Common.ExecuteQuery("UPDATE SELECTION SET ValveModel = 1, CageType = NULL, OrderCode = '' WHERE Lineid = 2", sOldConn);
                }
                string sAppVersion = fx.Rows("SELECT BuildVersion FROM Version", G.sInputConnString).Rows[0][0].ToString();
                UiRunner.Run(() => UserSteps.Press("mnuOpenProject"), new Modal(sOld,
                    f => f is frmUpdateVersion && (!MainWindowFixture.Field<Control>(f, "btnOk").Visible || Modal.Later(f, () => ConfigurationFixture.Click(f, "btnOk"))),
                    new[] { ("Do you want to upgrade the project file", DialogResult.Yes), ("A backup has been taken", DialogResult.OK) }
                        .Concat(sVersion == "v15.3.0" ? new (string, DialogResult)[0] : new[] { ("Please remember to update the CN Multiplier", DialogResult.OK) }).ToArray()));
                Assert.Equal(sOld, G.sProjectFilePath.Replace('\\', '/'));
                Assert.Equal(sAppVersion, fx.Rows("SELECT BuildVersion FROM PROJECTINFO", sOldConn).Rows[0][0].ToString());
                Assert.NotEmpty(fx.Rows("SELECT * FROM sqlite_master WHERE name = 'DSHSELECTION'", sOldConn).Rows);
                if (sVersion == "v2.3.1")
                    Assert.Equal(sCode, fx.Rows("SELECT OrderCode FROM SELECTION WHERE LineIndexId = 2", sOldConn).Rows[0][0].ToString());
                // The file as it was is kept as a backup first.
                string sBackup = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "QUAMEVANBackup", Path.GetFileNameWithoutExtension(sOld) + "_" + sVersion + ".csb");
                Assert.True(File.Exists(sBackup), "no backup at " + sBackup);
            }
        }
    }
}
