/*
 * Checks that a target typed into the export configure dialog without an extension is taken as the
 * existing .arxml file, and that this file keeps its content when the overwrite is not confirmed.
 */
using System;
using System.IO;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.Autosar20Export;
using Xunit;

namespace torneTec.Tests.P051
{
    [Collection("Pool component")]
    public sealed class ExportConfigurationDialogTests : IDisposable
    {
        /// <summary>
        /// A base name without an extension; Dispose removes the name with ".arxml" appended, which
        /// is the file the dialog resolves to.
        /// </summary>
        private readonly string name = Path.Combine(Path.GetTempPath(), "p051_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            File.Delete(this.name + ".arxml");
        }

        [Fact]
        public void ATargetTypedWithoutExtensionKeepsTheExistingArxmlFile()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            File.WriteAllText(this.name + ".arxml", "old");

            // The path has no extension, yet the dialog treats it as the existing ".arxml" file:
            // the export returns false and "old" survives.
            Assert.False(Part051.ExportInDialog(new AutosarExportPlugin { ProjectRoot = project }, type, this.name, "exportchildren"));

            Assert.Equal("old", File.ReadAllText(this.name + ".arxml"));
        }
    }
}
