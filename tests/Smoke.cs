using Xunit;
using TelraLia.SuperPass.DEC.Common;

namespace TelraLia.SuperPass.DEC.Tests
{
    public class EnumAliasTests
    {
        [Fact]
        public void AliasesShareValues()
        {
            Assert.Equal(enumSystemType.Normal, enumSystemType.Import);
            Assert.Equal(Operation.Declare, Operation.Declaration);
        }
    }
}
