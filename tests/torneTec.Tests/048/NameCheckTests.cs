using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class NameCheckTests
    {
        private static ElementCheckResult Check(string name)
        {
            return ElementCheckResultHelper.IsNameAllowed(name, Namespace.cIdentifierMaximumLength) && ElementCheckResultHelper.IsStringCIdentifier(name);
        }

        [Fact]
        public void NameChecksGiveTheFirstFailingException()
        {
            Assert.True(Check("Speed_1"));
            Assert.IsType<NameCIdentifierFirstCharacterInvalidException>(Check("1Speed").Exception);
            Assert.IsType<NameContainsSpecialCharactersException>(Check("Sp:eed").Exception);
        }
    }
}
