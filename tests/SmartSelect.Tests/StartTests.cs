using System;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace SmartSelect.Tests
{
    public class StartTests
    {
        private readonly ITestOutputHelper output;
        public StartTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Probe()
        {
            UiRunner.Run(() =>
            {
                output.WriteLine("StartupPath=" + Application.StartupPath + " exe=" + Application.ExecutablePath + " base=" + AppDomain.CurrentDomain.BaseDirectory);
                output.WriteLine("cfg=" + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                output.WriteLine("rel=" + System.Configuration.ConfigurationManager.AppSettings["ReleaseType"]);
                output.WriteLine("entry=" + System.Reflection.Assembly.GetEntryAssembly());
            });
        }
    }
}
