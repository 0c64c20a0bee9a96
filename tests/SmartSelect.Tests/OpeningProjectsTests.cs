using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// A saved project opened when the program starts again: from its start page (M2 "Open...", M3 recent link), and
    /// passed on the command line (S8's alternative), on the main window of a project of its own.
    /// </summary>
    [Collection("Start and main window: opening projects")]
    public class OpeningProjectsTests : PricingSessionPages, IClassFixture<MainWindowFixture>
    {
        public OpeningProjectsTests(MainWindowFixture fx) : base(fx) { }

        /// <summary>
        /// The program started again: the main window closed, a new one shown as the splash screen shows it (the project
        /// file passed on the command line, or none), its start page, when shown, answered by a click on the link given
        /// (the recent link to the project shown, or "Open..." with the file dialog answered by sFile).
        /// </summary>
        private List<string> Restart(string sCommandLine, bool bRecent, string sFile)
        {
            fx.ModalAnswer = f =>
            {
                if (!(f is frmMain) || f.Tag != null || !Ctl<Control>(f, "docTabOpenNew").Enabled)
                    return f is frmMain;
                f.Tag = "answered";
                var lnk = !bRecent ? Ctl<LinkLabel>(f, "lnkMoreProjects")
                    : Enumerable.Range(1, 8).Select(i => Ctl<LinkLabel>(f, "lnkRecentProject" + i)).First(l => l.Visible && l.Text == Path.GetFileName(fx.Project));
                Assert.True(lnk.Enabled, lnk.Text + " offered");
                f.BeginInvoke((MethodInvoker)(() => MainWindowFixture.Call(lnk, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(lnk.Links[0]))));
                return true;
            };
            try
            {
                return fx.Run(() =>
                {
                    Main.Dispose();
                    foreach (FieldInfo fi in MainWindowFixture.ObjectClass.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                        if (fi.GetValue(null) is Form)
                            fi.SetValue(null, null);
                    G.objOleDbConnProject?.Close();
                    G.objOleDbConnProject = null;
                    // As Program.Main takes a project file passed on the command line.
                    if (G.bIsOpenExtProject = sCommandLine != null)
                        G.sProjectFilePath = sCommandLine;
                    MainWindowFixture.ObjectClass.GetMethod("frmSmartSelectMain_Instance").Invoke(null, null);
                    Main.Show();
                }, sFile, DialogResult.No, 180000);
            }
            finally
            {
                fx.ModalAnswer = null;
                G.bIsOpenExtProject = false;
            }
        }

        /// <summary>
        /// A saved Aeroflow and a Hydroseal relief valve (air 10000 lb/h, set 100 psig, 100 F, HS 1000), with its tag,
        /// in a new project; returns the relief valve's line index.
        /// </summary>
        private string SavedProject(string sName, List<string> lstDialogs)
        {
            frmSizeSelectHSRV.sConStringSidh = "Provider=Microsoft.Jet.OLEDB.4.0 ; Data Source = " + Path.Combine(ProgramSetUp.Bin, "L_DB.mdb") + " ;";
            lstDialogs.AddRange(NewProject(sName));
            fx.Project = G.sProjectFilePath;
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out _);
            string sItem = null;
            lstDialogs.AddRange(fx.Run(() =>
            {
                Command("mnuAddNewHS").PerformClick();
                void Pick(string sCombo, string sText) => Combo(Srv, sCombo).SelectedIndex = Combo(Srv, sCombo).FindStringExact(sText);
                Pick("cboFluidType", "Gas");
                Pick("cboFluidName", "Air");
                Pick("cboReqPFlowUOM", "lb/h");
                ConfigurationFixture.Type(Srv, "txtPreliminaryFlow", "10000");
                Pick("cboSetPUOM", "psig");
                ConfigurationFixture.Type(Srv, "txtSetPress", "100");
                Pick("cboRelievUOM", "deg F");
                ConfigurationFixture.Type(Srv, "txtRelievTemp", "100");
                ConfigurationFixture.Click(Srv, "btnCalculate");
                Pick("c1Combo1", "HS 1000");
                ConfigurationFixture.Type(Srv, "txtTag", "PSV-101");
                Command("mnuSaveItems").PerformClick();
                sItem = Convert.ToString(Tree.SelectedNode.Tag);
            }, null, DialogResult.No));
            return sItem;
        }

        /// <summary>
        /// M2/M3: a project of a control valve and a relief valve, opened when the program starts again from the start
        /// page's recent link and from its "Open...": the relief valve chosen in the tree shows its description and tag,
        /// and saves again (no "Please Enter Item Description" box).
        /// </summary>
        [Fact]
        public void ReliefValveOfAProjectOpenedFromTheStartPageShowsItsDescriptionAndSaves()
        {
            var lstDialogs = new List<string>();
            string sItem = SavedProject("Opened", lstDialogs);
            var lstShown = new List<string>();
            foreach (bool bRecent in new[] { true, false })
            {
                lstDialogs.AddRange(Restart(null, bRecent, fx.Project));
                lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == sItem), null, DialogResult.No));
                lstShown.Add(Ctl<TextBox>(Srv, "txtDescription").Text + " " + Ctl<TextBox>(Srv, "txtTag").Text + " " + Combo(Srv, "c1Combo1").Text);
                lstDialogs.AddRange(fx.Run(() => Command("mnuSaveItems").PerformClick(), null, DialogResult.No));
            }
            Assert.Equal(new[] { "Hydroseal-Line Item2 PSV-101 HS 1000", "Hydroseal-Line Item2 PSV-101 HS 1000" }, lstShown);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
            Assert.Equal(fx.Project, G.sProjectFilePath);
            Assert.Equal("Hydroseal-Line Item2|PSV-101", Rows("SELECT L.Description, S.Tag FROM LINEINDEX L, HSPRVSELECTION S WHERE L.LineIndexId = S.LineIndexId"));
        }

        /// <summary>
        /// S8's alternative: a project passed on the command line is shown with its items (no start page); then the
        /// ribbon's New makes another project and its Open opens the first again, where a control valve is added and saved.
        /// </summary>
        [Fact]
        public void ProjectPassedOnTheCommandLineIsShownThenNewOpenAndAddWork()
        {
            var lstDialogs = new List<string>();
            SavedProject("CommandLine", lstDialogs);
            string[] arrItems = Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            string sOther = Path.Combine(fx.Dir, "AfterCommandLine.csp");
            lstDialogs.AddRange(Restart(fx.Project, false, null));
            Assert.Equal(arrItems, Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).Take(arrItems.Length));
            // The load took the exe's folder for the program's files: the test host's, not the program's bin.
            ProgramSetUp.PointGlobalsAtBin();
            lstDialogs.AddRange(fx.Run(() => Command("cmdNewProject").PerformClick(), sOther, DialogResult.No));
            Assert.Equal(sOther, G.sProjectFilePath);
            lstDialogs.AddRange(fx.Run(() => Command("mnuOpenProject").PerformClick(), fx.Project, DialogResult.No));
            Assert.Equal(fx.Project, G.sProjectFilePath);
            Issue20ActuatorTests.NewAeroflow(fx, lstDialogs, null, out _);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item")), string.Join("\n", lstDialogs));
            Assert.Equal("2", Rows("SELECT COUNT(*) FROM SELECTION WHERE ValveModel > 0"));
        }
    }
}
