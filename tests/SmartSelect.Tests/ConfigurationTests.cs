using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using Xunit;
using Xunit.Abstractions;

namespace SmartSelect.Tests
{
    [Collection("Configuration")]
    public class ConfigurationTests : IClassFixture<ConfigurationFixture>
    {
        private readonly ConfigurationFixture fx;
        private readonly ITestOutputHelper output;
        public ConfigurationTests(ConfigurationFixture fx, ITestOutputHelper output) { this.fx = fx; this.output = output; }

        [Fact]
        public void Probe()
        {
            foreach (var s in fx.LoadDialogs) output.WriteLine("LOAD: " + s);
            output.WriteLine("nodes=" + ConfigurationFixture.Main.trvProject.Nodes[0].Nodes.Count);
            output.WriteLine("sizing=" + (ConfigurationFixture.Obj("objfrmSizingSelection") != null));
        }
    }
}
