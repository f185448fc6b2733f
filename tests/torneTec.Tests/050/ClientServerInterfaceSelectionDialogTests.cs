/*
 * Checks that the interface selection dialog's non-public GetOneInterfaceType, called on the
 * project library, looks past a folder holding only an empty subfolder. It must find the interface
 * in the sibling folder that follows.
 */
using System;
using System.Reflection;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using Xunit;

namespace torneTec.Tests.P050
{
    [Collection("Pool component")]
    public sealed class ClientServerInterfaceSelectionDialogTests
    {
        [Fact]
        public void AFolderWithOnlyEmptySubfoldersDoesNotHideTheTypesAfterIt()
        {
            LibraryFolder root = new Project { Name = "Demo" }.ProjectLibrary;
            var empty = new LibraryFolder { Name = "Empty" };
            var types = new LibraryFolder { Name = "Types" };
            // Order matters: "Empty" holds only "Nothing" and comes before "Types". A search that
            // gives up after the first folder would return nothing.
            empty.ChildLibraryFolders.Add(new LibraryFolder { Name = "Nothing" });
            root.ChildLibraryFolders.Add(empty);
            root.ChildLibraryFolders.Add(types);
            var diagnosis = new ClientServerInterfaceType("Diagnosis", types);
            types.ClientServerInterfaceTypes.Add(diagnosis);
            object dialog = Activator.CreateInstance(typeof(CalibrationElementSelectionDialog).Assembly.GetType("torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ClientServerInterfaceSelectionDialog"), true);

            // The result must be the same diagnosis instance, not just an equal one.
            object found = dialog.GetType().GetMethod("GetOneInterfaceType", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { root });

            Assert.Same(diagnosis, found);
        }
    }
}
