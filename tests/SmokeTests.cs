using Xunit;

namespace BELVEVIK.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void FncSetKeepsItsFunction()
        {
            Assert.Equal(6, new ELTANEX.FncSet(6).GetFnc());
        }
    }
}
