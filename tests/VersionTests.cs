using Hand.Fendevio.FendevioShared30;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class VersionTests
    {
        [Fact]
        public void GetVersionReturnsTheVersionOfFendevioShared30Itself()
        {
            Assert.Equal("1.0.1.0", VersionClass.GetVersion());
        }
    }
}
