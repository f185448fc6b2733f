/*
 * Checks that exporting a project root whose folder holds a system and whose child folder holds a
 * software system is refused and writes no file. The static EntityBase.Pool is cleared before and
 * after the test, and the collection attribute keeps this class from running in parallel with the
 * other test class that changes the pool.
 */
using System;
using System.IO;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat;
using Xunit;

namespace torneTec.Tests.P054
{
    [Collection("Pool component")]
    public class PreValidatorTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "p054-" + Guid.NewGuid().ToString("N") + ".sdxml");

        public PreValidatorTests()
        {
            EntityBase.Pool = null;
        }

        public void Dispose()
        {
            EntityBase.Pool = null;
            File.Delete(file);
        }

        [Fact]
        public void SoftwareSystemsInAChildFolderOfAFolderWithSystemsStopTheExport()
        {
            Project project = new Project { Name = "Demo" };
            project.Root.Systems.Add(new ARSystem { Name = "Vehicle" });
            Folder child = new Folder { Name = "Software" };
            project.Root.ChildFolders.Add(child);
            SoftwareSystem software = new SoftwareSystem("Software", child);
            // Adds only when the collection does not already hold it, so the folder ends up with
            // exactly one entry either way.
            if (!child.SoftwareSystems.Contains(software))
            {
                child.SoftwareSystems.Add(software);
            }

            // Export returns false and the file is never created.
            Assert.False(new SystemDeskExportPlugin { Interactive = false, FileName = file }.Export(project.Root));
            Assert.False(File.Exists(file));
        }
    }
}
