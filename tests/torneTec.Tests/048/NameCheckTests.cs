using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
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

        [Fact]
        public void NewMembersGetDefaultNamesUniqueAmongTheOwnersMembers()
        {
            ModeDeclarationGroupType group = new ModeDeclarationGroupType("Modes", new LibraryFolder());
            string first = group.AddNewModeDeclaration().Name;
            string second = group.AddNewModeDeclaration().Name;
            Assert.False(string.IsNullOrEmpty(first));
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void EqualPathnamesAreOneKeyInAHashSet()
        {
            var paths = new HashSet<Pathname> { new Pathname("Library/Sensors/Speed"), new Pathname("Library/Sensors/Speed") };

            Assert.Single(paths);
        }
    }
}
