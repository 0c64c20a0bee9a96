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
            o.WriteLine("pi rows=" + fx.Rows("SELECT * FROM PROJECTINFO").Rows.Count);
        }
    }
}
