using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;
using Xunit.Abstractions;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The session of a registered user with pricing for the brands (issue 21): the privilege
    /// globals set in memory before the main window opens, as the splash screen leaves them for a
    /// registered installation of brand 1; nothing is written to a file. Cleared afterwards.
    /// </summary>
    public sealed class RegisteredPricingSession : IDisposable
    {
        public RegisteredPricingSession()
        {
            clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus = "V1M1R1H1G1Q1M1";
            clsGlobalVariables.G_sMarginAnalysisPrivileges = "V1M1R1H1G1Q1M1";
            clsGlobalVariables.G_IsEditableOPPrivileges = true;
            clsGlobalVariables.GetclsGlobalVariablesInstance().G_sRegisteredBrand = "1";
        }

        public void Dispose()
        {
            clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus = clsGlobalVariables.G_sMarginAnalysisPrivileges = "";
            clsGlobalVariables.G_IsEditableOPPrivileges = clsGlobalVariables.G_bIsPricingLoaded = false;
            clsGlobalVariables.GetclsGlobalVariablesInstance().G_sRegisteredBrand = "";
        }
    }

    [CollectionDefinition("Start and main window: issue 21")]
    public class Issue21Collection : ICollectionFixture<RegisteredPricingSession> { }

    [Collection("Start and main window: issue 21")]
    public class Issue21Tests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        private readonly ITestOutputHelper o;
        public Issue21Tests(MainWindowFixture fx, ITestOutputHelper o) { this.fx = fx; this.o = o; }

        private static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        private static frmSmartSelectMain Main => MainWindowFixture.Main;
        private static TreeView Tree => MainWindowFixture.Field<TreeView>(Main, "trvProject");
        private static C1.Win.C1Command.C1Command Command(string sName) => MainWindowFixture.Field<C1.Win.C1Command.C1Command>(Main, sName);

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
                try { MainWindowFixture.Call(MainWindowTests.OpenPreferences(), "btnSave_Click", null, EventArgs.Empty); }
                finally { clsGlobalVariables.G_sLocalPrivilegesStatus = sPrivileges; }
            }, null, DialogResult.No);
            lstDialogs.AddRange(fx.Run(() => Command("cmdNewProject").PerformClick(), Path.Combine(fx.Dir, "Node.csp"), DialogResult.No));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes[0];
                Application.DoEvents();
            }, null, DialogResult.No));
            Assert.EndsWith("Node.csp", G.sProjectFilePath);
            Assert.True(lstDialogs.All(d => d.Contains("save the new line item") || d.Contains("Profile")), string.Join("\n", lstDialogs));
        }
    }
}
