using Xunit;
namespace FleetManagerAPI.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Works() { Assert.True(new WelvoLia.FleetManagerAPI.MidTierLib.CallOptions("IncludeCSharpColumnTypes").IncludeCSharpColumnTypes); }
    }
}
