using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>The project node , on a main window of its own: its preferences are saved without pricing.</summary>
    [Collection("Start and main window: pricing session")]
    public class ProjectNodeTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ProjectNodeTests(MainWindowFixture fx) { this.fx = fx; }

        protected static TreeView Tree => MainWindowFixture.Field<TreeView>(MainWindowFixture.Main, "trvProject");

        /// <summary>
        /// A new user's preferences, saved at the first start before registering (no pricing
        /// privileges then), keep no CN multipliers; registered, with the pricing privileges, a new
        /// project's node opens its information page with no error box.
        /// </summary>
        [Fact]
        public void ProjectNodeOfANewProjectShowsNoBox()
        {
            string sPrivileges = clsGlobalVariables.G_sLocalPrivilegesStatus;
            var lstDialogs = fx.Run(() =>
            {
                clsGlobalVariables.G_sLocalPrivilegesStatus = "";
                try { ConfigurationFixture.Click(PreferencesTests.OpenPreferences(), "btnSave"); }
                finally { clsGlobalVariables.G_sLocalPrivilegesStatus = sPrivileges; }
            }, null, DialogResult.No);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), Path.Combine(fx.Dir, "Node.csp"), DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes[0];
                Application.DoEvents();
            }, null, DialogResult.No));
            Assert.EndsWith("Node.csp", MainWindowFixture.G.sProjectFilePath);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile")), string.Join("\n", lstDialogs));
        }
    }
}
