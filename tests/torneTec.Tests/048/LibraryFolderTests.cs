/*
 * Checks the ancestor test between library folders: a folder only counts as a parent when it lies
 * on the target's owner chain.
 */
using torneTec.SystemDesk.Entities.Projects;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class LibraryFolderTests
    {
        [Fact]
        public void AFolderOutsideTheOwnerChainIsNoAncestor()
        {
            var root = new LibraryFolder { Name = "Library" };
            var sensors = new LibraryFolder { Name = "Sensors" };
            root.ChildLibraryFolders.Add(sensors);

            Assert.True(root.CheckIsTargetLibraryFolderChildOfSourceLibraryFolder(root, sensors));
            // A new folder that was never given sensors as a child is not its ancestor.
            Assert.False(root.CheckIsTargetLibraryFolderChildOfSourceLibraryFolder(new LibraryFolder { Name = "Other" }, sensors));
        }
    }
}
