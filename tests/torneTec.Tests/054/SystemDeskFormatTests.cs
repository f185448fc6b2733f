using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Plugins.ImportExport.OpenFileDialogSDFormat;
using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat;
using Xunit;

namespace torneTec.Tests.P054
{
    /// <summary>
    /// The SystemDesk format plug-ins as the import/export framework runs them without dialogs; the
    /// entity model keeps its objects in the in-memory pool while importing.
    /// </summary>
    // The test project has no reference to System.Windows.Forms: tree nodes are made and read by reflection.
    [Collection("Pool component")]
    public class SystemDeskFormatTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "p054-" + Guid.NewGuid().ToString("N"));

        public SystemDeskFormatTests()
        {
            Directory.CreateDirectory(folder);
            EntityBase.Pool = null;
        }

        public void Dispose()
        {
            EntityBase.Pool = null;
            Directory.Delete(folder, true);
        }

        private string Exported(string name)
        {
            Project project = new Project { Name = "Demo" };
            LibraryFolder types = new LibraryFolder { Name = "Types" };
            project.ProjectLibrary.ChildLibraryFolders.Add(types);
            DataType type = new DataType(name, types);
            if (!types.DataTypes.Contains(type))
            {
                types.DataTypes.Add(type);
            }
            string file = Path.Combine(folder, "types.sdxml");
            Assert.True(Exporter(file).Export(types));
            return file;
        }

        private static SystemDeskExportPlugin Exporter(string file)
        {
            return new SystemDeskExportPlugin { Interactive = false, FileName = file };
        }

        private static bool Import(string file, Project project)
        {
            EntityBase.Pool = new FallbackpoolInternal();
            SystemDeskImportPlugin plugin = new SystemDeskImportPlugin { ImportTarget = project.ProjectLibrary, ProjectRoot = project, FileName = file };
            MessageHelper.SubmittedMessageAdapter messages = null;
            return plugin.DoImportNonInteractive(null, ref messages);
        }

        private static object FirstChild(object node)
        {
            return ((System.Collections.IList)node.GetType().GetProperty("Nodes").GetValue(node, null))[0];
        }

        private static string Text(object node)
        {
            return (string)node.GetType().GetProperty("Text").GetValue(node, null);
        }

        [Fact]
        public void ExportWritesTheFolderWithItsDataTypeUnderTheFormatsRoot()
        {
            string text = File.ReadAllText(Exported("UInt8Type"));

            Assert.Contains("<SystemDeskFormat Version=\"1.1.1\"", text);
            Assert.Contains("<name>Types</name>", text);
            Assert.Contains("<name>UInt8Type</name>", text);
        }

        [Fact]
        public void PreExportCheckStopsAFolderMixingSystemsAndSoftwareSystems()
        {
            Project project = new Project { Name = "Demo" };
            project.Root.Systems.Add(new ARSystem { Name = "Vehicle" });
            SoftwareSystem software = new SoftwareSystem("Software", project.Root);
            if (!project.Root.SoftwareSystems.Contains(software))
            {
                project.Root.SoftwareSystems.Add(software);
            }
            string file = Path.Combine(folder, "mixed.sdxml");

            Assert.False(Exporter(file).Export(project.Root));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ImportBringsTheExportedFolderIntoANewProjectsLibrary()
        {
            string file = Exported("UInt8Type");
            Project project = new Project { Name = "Target" };

            Assert.True(Import(file, project));

            LibraryFolder types = Assert.Single(project.ProjectLibrary.ChildLibraryFolders);
            Assert.Equal("Types", types.Name);
            Assert.Equal("UInt8Type", Assert.Single(types.DataTypes).Name);
        }

        [Fact]
        public void AFileOfANewerFormatVersionImportsNothing()
        {
            string file = Exported("UInt8Type");
            File.WriteAllText(file, File.ReadAllText(file).Replace("Version=\"1.1.1\"", "Version=\"9.9\""));
            Project project = new Project { Name = "Target" };

            Assert.False(Import(file, project));
            Assert.Empty(project.ProjectLibrary.ChildLibraryFolders);
        }

        [Fact]
        public void AFileOfUnknownElementsIsRejectedAsBadlyFormatted()
        {
            string file = Path.Combine(folder, "other.sdxml");
            File.WriteAllText(file, "<SystemDeskFormat Version=\"1.1\"><Package><Name>Types</Name></Package></SystemDeskFormat>");

            Task<bool> import = Task.Run(() => Import(file, new Project { Name = "Target" }));
            Assert.True(import.Wait(TimeSpan.FromSeconds(20)), "the import did not return");
            Assert.False(import.Result);
        }

        [Fact]
        public void AnUnknownElementBeforeAKnownOneAddsNoEntity()
        {
            string file = Exported("UInt8Type");
            File.WriteAllText(file, File.ReadAllText(file).Replace("<LibraryFolder>", "<Unknown /><LibraryFolder>"));
            Project project = new Project { Name = "Target" };

            Assert.True(Import(file, project));
            Assert.Equal("UInt8Type", Assert.Single(Assert.Single(project.ProjectLibrary.ChildLibraryFolders).DataTypes).Name);
        }

        [Fact]
        public void AnExcludedOrMissingSelectorTypeIsWrittenWithoutDelegations()
        {
            SelectorSoftwareComponentType type = new SelectorSoftwareComponentType("Selector");
            type.InterfaceDelegations.Add(new InterfaceDelegationConnection((torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize)null));

            Assert.Equal("<SelectorSoftwareComponentType><ExcludedChild>" + type.Id + "</ExcludedChild></SelectorSoftwareComponentType>",
                WrittenSelectorType(type, new Dictionary<EntityBase, int> { { type, 0 } }));
            Assert.Equal("<SelectorSoftwareComponentType />", WrittenSelectorType(null, null));
        }

        private static string WrittenSelectorType(SelectorSoftwareComponentType type, Dictionary<EntityBase, int> excludeList)
        {
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                typeof(SystemDeskImportPlugin).Assembly.GetType("torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization.ComponentSerializer")
                    .GetMethod("WriteSelectorSoftwareComponentType", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { type, writer, excludeList });
            }
            return text.ToString();
        }

        [Fact]
        public void MergingTheSameFolderAgainAsksToReplaceAndKeepsOneCopyWhenDeclined()
        {
            string file = Exported("UInt8Type");
            Project project = new Project { Name = "Target" };
            Assert.True(Import(file, project));

            // Nobody answers the replacement question: its default button (No) ends the import.
            Assert.False(Import(file, project));
            Assert.Single(project.ProjectLibrary.ChildLibraryFolders);
        }

        [Fact]
        public void EcuConfigurationImportedThroughTheEcuNodeGoesToTheNodesSystemAndEcu()
        {
            string file = Path.Combine(folder, "ecu.sdxml");
            Assert.True(Exporter(file).Export(new EcuConfiguration { Name = "EcuConfiguration" }));
            Project project = new Project { Name = "Target" };
            ARSystem system = new ARSystem { Name = "Vehicle" };
            project.Root.Systems.Add(system);
            Ecu ecu = new Ecu { Name = "Ecu1" };
            object node = Activator.CreateInstance(Type.GetType("torneTec.SystemDesk.Components.SystemEcuTreeNode, torneTec.SystemDesk.Components.SystemView"), system, ecu);

            EntityBase.Pool = new FallbackpoolInternal();
            SystemDeskImportPlugin plugin = new SystemDeskImportPlugin { ImportTarget = ecu, ProjectRoot = project, FileName = file };
            MessageHelper.SubmittedMessageAdapter messages = null;

            Assert.True(plugin.DoImportNonInteractive(node, ref messages));
            Assert.Same(system, plugin.ImportTarget);
            Assert.Single((System.Collections.ICollection)ecu.EcuConfigurations);
        }

        [Fact]
        public void EcuTreeNodeHintAcceptsAnyUnlockedTarget()
        {
            SystemDeskImportPlugin plugin = new SystemDeskImportPlugin();
            Project project = new Project { Name = "Target" };
            Type ecuNode = Type.GetType("torneTec.SystemDesk.Components.SystemEcuTreeNode, torneTec.SystemDesk.Components.SystemView");
            object node = Activator.CreateInstance(ecuNode, new ARSystem { Name = "Vehicle" }, null);
            object plainNode = Activator.CreateInstance(ecuNode.BaseType);

            Assert.True(plugin.CanImport(new DataType("UInt8Type"), node));
            Assert.False(plugin.CanImport(new DataType("UInt8Type"), plainNode));
            Assert.True(plugin.CanImport(project.ProjectLibrary, null));
        }

        [Fact]
        public void PreviewTreeShowsTheElementsWithTheirFilteredNames()
        {
            string file = Path.Combine(folder, "preview.sdxml");
            File.WriteAllText(file, "<SystemDeskFormat><Package><Name>Types</Name><DataType><Name>UInt8Type</Name></DataType></Package></SystemDeskFormat>");
            XmlTree tree = new XmlTree(file) { RequiredTopLevelElement = "SystemDeskFormat" };
            tree.TreeNodeFilter.Add("Name");

            Assert.True(tree.BuildTree());

            object package = FirstChild(typeof(XmlTree).GetProperty("Tree").GetValue(tree, null));
            Assert.Equal("Package [Name: Types]", Text(package));
            Assert.Equal("DataType [Name: UInt8Type]", Text(FirstChild(package)));
        }

        [Fact]
        public void PreviewTreeRefusesAFileUntilItsTopLevelElementIsSet()
        {
            string file = Path.Combine(folder, "preview.sdxml");
            File.WriteAllText(file, "<SystemDeskFormat />");

            Assert.Throws<XmlTree.WrongTopLevelElementException>(() => new XmlTree(file).BuildTree());
            Assert.False(new XmlTree(Path.Combine(folder, "missing.sdxml")) { RequiredTopLevelElement = "SystemDeskFormat" }.BuildTree());
        }
    }
}
