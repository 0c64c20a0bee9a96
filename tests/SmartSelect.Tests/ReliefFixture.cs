using System;

namespace SmartSelect.Tests
{
    /// <summary>OutputFixture's window and project, opened after UiRunner has let go of the forms an earlier window left disposed.</summary>
    public sealed class ReliefFixture : IDisposable
    {
        public readonly OutputFixture Output;
        public ReliefFixture()
        {
            UiRunner.Run(() => { });
            Output = new OutputFixture();
        }
        public void Dispose() => Output.Dispose();
    }
}
