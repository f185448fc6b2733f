/*
 * Exercises the AUTOSAR 2.1 export plugin: what it accepts, the boolean script options for the
 * 2.1.2 schema and for copying the base type file, the namespace it writes, and group exports with
 * clashing or distinct names. Each test instance gets a fresh folder under the temp path, and the
 * export file lives inside it, so files written beside the export are seen there and removed with
 * the folder.
 */
using System;
using System.IO;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarExport.Internal;
using torneTec.SystemDesk.ImportExportBasics;
using Xunit;

namespace torneTec.Tests.P052
{
    [Collection("Pool component")]
    public class AutosarExportTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "p052_" + Guid.NewGuid().ToString("N"));
        private readonly string file;

        public AutosarExportTests()
        {
            Directory.CreateDirectory(this.folder);
            // The folder is created up front because the export writes into it and may copy
            // BaseTypeGeneric.arxml beside the file.
            this.file = Path.Combine(this.folder, "out.arxml");
        }

        public void Dispose()
        {
            // The recursive delete removes the export together with any copied base type file.
            Directory.Delete(this.folder, true);
        }

        private AutosarExportPlugin Plugin(Project project)
        {
            return new AutosarExportPlugin { Interactive = false, FileName = this.file, ProjectRoot = project };
        }

        [Fact]
        public void CanExportDataTypesButNotProjects()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            AutosarExportPlugin plugin = this.Plugin(project);

            Assert.True(plugin.CanExport(type));
            Assert.False(plugin.CanExport(project));
        }

        [Fact]
        public void ScriptPropertiesSetTheOptionsAndUnknownOnesAreRejected()
        {
            AutosarExportPlugin plugin = new AutosarExportPlugin();

            // The values are booleans, and names are matched ignoring case: Use212Schema,
            // USE212SCHEMA, COPYBASETYPEFILE and CopyBaseTypeFile all reach the same two options.
            plugin.AddAdvancedProperty("Use212Schema", true);
            plugin.AddAdvancedProperty("COPYBASETYPEFILE", true);
            Assert.True(plugin.Use212Schema);
            Assert.True(plugin.CopyBaseTypeFile);
            Assert.Throws<UnsupportedExportSettingException>(() => plugin.AddAdvancedProperty("COLOUR", "red"));
        }

        [Fact]
        public void DataTypeIsWrittenAsAutosar21()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);

            Assert.True(this.Plugin(project).Export(type));

            string text = File.ReadAllText(this.file);
            // Without options, the 2.1.4 namespace is written and no base type file is copied next
            // to the export.
            Assert.Contains("http://autosar.org/2.1.4", text);
            Assert.Contains("<SHORT-NAME>UInt8Type</SHORT-NAME>", text);
            Assert.False(File.Exists(Path.Combine(this.folder, "BaseTypeGeneric.arxml")));
        }

        [Fact]
        public void Schema212IsWrittenWhenAsked()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            AutosarExportPlugin plugin = this.Plugin(project);
            plugin.AddAdvancedProperty("USE212SCHEMA", true);

            Assert.True(plugin.Export(type));

            // With the option set, the 2.1.2 namespace is written instead of 2.1.4.
            Assert.Contains("http://autosar.org/2.1.2", File.ReadAllText(this.file));
        }

        [Fact]
        public void BaseTypeFileIsCopiedBesideTheExport()
        {
            Project project;
            DataType type = Part051.MakeModel("UInt8Type", "Types", out project);
            AutosarExportPlugin plugin = this.Plugin(project);
            plugin.AddAdvancedProperty("CopyBaseTypeFile", true);

            Assert.True(plugin.Export(type));

            // The copied file sits in the same folder as the export and carries the
            // BaseTypeGeneric short name.
            string baseTypes = File.ReadAllText(Path.Combine(this.folder, "BaseTypeGeneric.arxml"));
            Assert.Contains("<SHORT-NAME>BaseTypeGeneric</SHORT-NAME>", baseTypes);
        }

        [Fact]
        public void NameCollisionInAGroupWritesNoFile()
        {
            Project project;
            DataType first = Part051.MakeModel("Speed", "Types", out project);
            PackageGroup group = first.PackageGroupReferenceTarget;
            group.AddElementToPackageGroup(new DataType("Speed", BaseTypeEnum.uint16));

            // The return value is not checked here; only the missing file counts.
            this.Plugin(project).Export(group);

            Assert.False(File.Exists(this.file));
        }

        [Fact]
        public void GroupWithDistinctNamesIsExported()
        {
            Project project;
            DataType first = Part051.MakeModel("Speed", "Types", out project);
            PackageGroup group = first.PackageGroupReferenceTarget;
            // Distinct names let the group export, and both types appear in the one file.
            group.AddElementToPackageGroup(new DataType("Torque", BaseTypeEnum.uint16));

            Assert.True(this.Plugin(project).Export(group));

            string text = File.ReadAllText(this.file);
            Assert.Contains("<SHORT-NAME>Speed</SHORT-NAME>", text);
            Assert.Contains("<SHORT-NAME>Torque</SHORT-NAME>", text);
        }
    }
}
