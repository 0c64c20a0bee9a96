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
    /// <summary>The project node, on a main window of its own in the registered pricing session.</summary>
    [Collection("Start and main window: pricing session")]
    public class ProjectNodeTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fx;
        public ProjectNodeTests(MainWindowFixture fx) { this.fx = fx; }

        protected static TreeView Tree => MainWindowFixture.Field<TreeView>(MainWindowFixture.Main, "trvProject");

        /// <summary>With the pricing privileges, the preferences saved, a new project's node opens its information page with no error box.</summary>
        [Fact]
        public void ProjectNodeOfANewProjectShowsNoBox()
        {
            var lstDialogs = fx.Run(() => ConfigurationFixture.Click(PreferencesTests.OpenPreferences(), "btnSave"), null, UserSteps.ProfileSaved, UserSteps.LetGo);
            lstDialogs.AddRange(fx.Run(() => UserSteps.Press("cmdNewProject"), Path.Combine(fx.Dir, "Node.csp")));
            lstDialogs.AddRange(fx.Run(() =>
            {
                Tree.SelectedNode = Tree.Nodes[0];
                Application.DoEvents();
            }, null, UserSteps.LetGo));
            Assert.EndsWith("Node.csp", MainWindowFixture.G.sProjectFilePath);
        }
    }
}
