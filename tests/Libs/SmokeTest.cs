using Xunit;

namespace Dalmevio.Tests.Libs
{
    public class SmokeTest
    {
        [Fact]
        public void DeprecatedExceptionKeepsItsMessage()
        {
            Assert.Equal("x", new Dalmevio.Development.Tools.Exceptions.DepricatedException("x").Message);
        }
    }
}
