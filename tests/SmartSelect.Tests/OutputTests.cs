using System;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace SmartSelect.Tests
{
    [Collection("Output")]
    public class OutputProbe
    {
        private readonly OutputFixture fx; private readonly ITestOutputHelper o;
        public OutputProbe(OutputFixture fx, ITestOutputHelper o) { this.fx = fx; this.o = o; }
        [Fact]
        public void Probe()
        {
            foreach (var s in fx.StartDialogs) o.WriteLine("dlg: " + s);
            o.WriteLine("file=" + OutputFixture.G.sProjectFilePath + " exists=" + System.IO.File.Exists(fx.ProjectFile) + " conn=" + OutputFixture.G.sProjectConnString);
            o.WriteLine("main=" + OutputFixture.Main.Text + " nodes=" + OutputFixture.Main.trvProject.Nodes[0].Nodes.Count);
            o.WriteLine("li=" + fx.Rows("SELECT COUNT(*) FROM LINEINDEX").Rows[0][0]);
        }
    }
}
