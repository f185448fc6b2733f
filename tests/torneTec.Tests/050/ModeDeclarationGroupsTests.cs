/*
 * Checks that binding the mode declaration groups page to an empty list leaves
 * ModeSwitchInterfaceType null.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using Xunit;

namespace torneTec.Tests.P050
{
    public sealed class ModeDeclarationGroupsTests
    {
        [Fact]
        public void AnEmptyListLeavesThePageEmpty()
        {
            var page = new ModeDeclarationGroups();

            page.DataObjects = new List<object>();

            Assert.Null(page.ModeSwitchInterfaceType);
        }
    }
}
