/*
 * Checks that EntityList.Move refuses a negative target index and leaves the list as it was.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Projects;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class EntityListTests
    {
        [Fact]
        public void MovingToANegativeIndexKeepsTheItem()
        {
            var list = new EntityList<LibraryFolder>();
            var first = new LibraryFolder();
            list.Add(first);
            list.Add(new LibraryFolder());

            // Move returns false and does not throw; the count and the order of items stay
            // unchanged.
            Assert.False(list.Move(0, -1));
            Assert.Equal(2, list.Count);
            Assert.Same(first, list[0]);
        }
    }
}
