/*
 * Checks the project-wide state that a new Project sets up, and how new packages are named from
 * the members their owner already holds.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class ProjectTests
    {
        [Fact]
        public void SynchronisingASystemStampsItWithTheProjectLibraryVersion()
        {
            var project = new Project { Name = "Demo" };
            project.ProjectLibrary.LibraryVersion = 4;
            var system = new SystemValue("System", project.Root);

            // Synchronizing copies the library version, 4 here, into the system's version, and the
            // new project is also the static root project.
            system.SynchronizeValueLayer();

            Assert.Same(project, Project.RootProject);
            Assert.Equal(4UL, system.SystemValueVersion);
        }

        [Fact]
        public void NewPackagesAreNamedUniquelyAmongTheMembersTheOwnerHolds()
        {
            var project = new Project { Name = "Demo" };
            Package first = Package.CreateNewPackage(project.RootPackage);
            // notAdded is never added, so it got the same name as first, while the third package
            // sees first among the members and gets a different name.
            Package notAdded = Package.CreateNewPackage(project.RootPackage);
            project.RootPackage.SubPackages.Add(first);

            Assert.Equal(first.Name, notAdded.Name);
            Assert.NotEqual(first.Name, Package.CreateNewPackage(project.RootPackage).Name);
        }
    }
}
