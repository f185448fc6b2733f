using System;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using Xunit;

namespace torneTec.Tests.P053
{
    /// <summary>Job J3: AUTOSAR 3.x files through the generated parser, its linking and distribution.</summary>
    public class Autosar3ImportTests
    {
        private const string Head = "<AUTOSAR xmlns=\"http://autosar.org/{0}\"><TOP-LEVEL-PACKAGES>";
        private const string Tail = "</TOP-LEVEL-PACKAGES></AUTOSAR>";

        private const string Interfaces =
            "<AR-PACKAGE><SHORT-NAME>Interfaces</SHORT-NAME><ELEMENTS><SENDER-RECEIVER-INTERFACE><SHORT-NAME>SpeedIf</SHORT-NAME>"
            + "<IS-SERVICE>false</IS-SERVICE></SENDER-RECEIVER-INTERFACE></ELEMENTS></AR-PACKAGE>";

        private const string Components =
            "<AR-PACKAGE><SHORT-NAME>Components</SHORT-NAME><ELEMENTS><APPLICATION-SOFTWARE-COMPONENT-TYPE><SHORT-NAME>SpeedSensor</SHORT-NAME>"
            + "<PORTS><P-PORT-PROTOTYPE><SHORT-NAME>SpeedOut</SHORT-NAME>"
            + "<PROVIDED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/Interfaces/SpeedIf</PROVIDED-INTERFACE-TREF>"
            + "</P-PORT-PROTOTYPE></PORTS></APPLICATION-SOFTWARE-COMPONENT-TYPE></ELEMENTS></AR-PACKAGE>";

        private const string Ecuc =
            "<AR-PACKAGE><SHORT-NAME>EcucConfig</SHORT-NAME><ELEMENTS><ECU-CONFIGURATION><SHORT-NAME>Ecu1</SHORT-NAME>"
            + "<MODULE-REFS><MODULE-REF DEST=\"MODULE-CONFIGURATION\">/EcucConfig/Os</MODULE-REF></MODULE-REFS></ECU-CONFIGURATION>"
            + "<MODULE-CONFIGURATION><SHORT-NAME>Os</SHORT-NAME><DEFINITION-REF DEST=\"MODULE-DEF\">/AUTOSAR/Os</DEFINITION-REF>"
            + "</MODULE-CONFIGURATION></ELEMENTS></AR-PACKAGE>";

        private static string File(string version, params string[] packages)
        {
            string path = Path.Combine(Path.GetTempPath(), "p053x_" + Guid.NewGuid().ToString("N") + ".arxml");
            System.IO.File.WriteAllText(path, string.Format(Head, version) + string.Concat(packages) + Tail);
            return path;
        }

        private static AutosarImportPlugin Plugin(out Project project, params string[] files)
        {
            project = new Project();
            project.Name = "P053";
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            plugin.ProjectRoot = project;
            plugin.ImportTarget = project.ProjectLibrary as LibraryFolder;
            plugin.Interactive = false;
            plugin.PreselectAll = true;
            plugin.ImportFileSelector.SelectedFiles = files;
            return plugin;
        }

        private static EntityNode Node(AutosarImportPlugin plugin, string package, string name)
        {
            BaseNode packageNode = plugin.ThisIntermediateResults.RootNode.Children.First(n => n.Name == package);
            return (EntityNode)packageNode.Children.First(n => n.Name == name);
        }

        [Fact]
        public void DoImport_Autosar31Component_ParsesLinksAndDistributesIt()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project, File("3.1.4", Interfaces, Components));

            Assert.True(plugin.DoImport(null));

            SoftwareComponentType component = (SoftwareComponentType)Node(plugin, "Components", "SpeedSensor").Entity;
            Assert.Equal("SpeedOut", component.Ports.Single().Name);
            Assert.Same(Node(plugin, "Interfaces", "SpeedIf").Entity, component.Ports.Single().InterfacePart.EntityType);
            Assert.Contains(((LibraryFolder)project.ProjectLibrary).ChildLibraryFolders, f => f.Name == "Components");
        }

        [Fact]
        public void SelectImportFiles_ChoosesTheParserByTheFilesAutosarVersion()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project, File("3.0.2", Interfaces));
            plugin.ImportFileSelector.SelectImportFiles();
            Assert.Same(plugin.ThisConverter, plugin.Converter);

            plugin.ImportFileSelector.SelectedFiles = new[] { File("2.1.4", Interfaces) };
            plugin.ImportFileSelector.SelectImportFiles();
            Assert.Same(plugin.ArConverter, plugin.Converter);
        }

        [Fact]
        public void DoImport_PortInterfaceInALaterFile_IsLinkedAfterAllFilesAreRead()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project, File("3.1.4", Components), File("3.1.4", Interfaces));

            Assert.True(plugin.DoImport(null));

            SoftwareComponentType component = (SoftwareComponentType)Node(plugin, "Components", "SpeedSensor").Entity;
            Assert.IsType<SenderReceiverInterfaceType>(component.Ports.Single().InterfacePart.EntityType);
        }

        [Fact]
        public void Import_EcuConfiguration_LinksItsModuleConfiguration()
        {
            Project project;
            AutosarImportPlugin plugin = Plugin(out project, File("3.1.4", Ecuc));
            plugin.ImportFileSelector.SelectImportFiles();

            plugin.Converter.Import(plugin.ImportFileSelector.SelectedFiles);

            EntityNode ecu = Node(plugin, "EcucConfig", "Ecu1");
            Assert.Equal("Os", ((EcuConfiguration)ecu.Entity).Modules.Single().Name);
            Assert.Contains(ecu.Children, n => n.Name == "Os");
        }

        [Fact]
        public void Import_CompositionPortNewIsOutsideFilter_KeepsMaxAsMaxAndMinAsMin()
        {
            string speedIf = "<AR-PACKAGE><SHORT-NAME>Interfaces</SHORT-NAME><ELEMENTS><SENDER-RECEIVER-INTERFACE><SHORT-NAME>SpeedIf</SHORT-NAME>"
                + "<IS-SERVICE>false</IS-SERVICE><DATA-ELEMENTS><DATA-ELEMENT-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME><IS-QUEUED>false</IS-QUEUED>"
                + "</DATA-ELEMENT-PROTOTYPE></DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE></ELEMENTS></AR-PACKAGE>";
            string vehicle = "<AR-PACKAGE><SHORT-NAME>Compositions</SHORT-NAME><ELEMENTS><COMPOSITION-TYPE><SHORT-NAME>Vehicle</SHORT-NAME>"
                + "<PORTS><R-PORT-PROTOTYPE><SHORT-NAME>SpeedIn</SHORT-NAME><REQUIRED-COM-SPECS><UNQUEUED-RECEIVER-COM-SPEC>"
                + "<DATA-ELEMENT-REF DEST=\"DATA-ELEMENT-PROTOTYPE\">/Interfaces/SpeedIf/Speed</DATA-ELEMENT-REF><FILTER><NEW-IS-OUTSIDE><MAX>200</MAX><MIN>10</MIN></NEW-IS-OUTSIDE></FILTER>"
                + "</UNQUEUED-RECEIVER-COM-SPEC></REQUIRED-COM-SPECS>"
                + "<REQUIRED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/Interfaces/SpeedIf</REQUIRED-INTERFACE-TREF>"
                + "</R-PORT-PROTOTYPE></PORTS></COMPOSITION-TYPE></ELEMENTS></AR-PACKAGE>";
            Project project;
            AutosarImportPlugin plugin = Plugin(out project, File("3.1.4", speedIf, vehicle));
            plugin.ImportFileSelector.SelectImportFiles();

            plugin.Converter.Import(plugin.ImportFileSelector.SelectedFiles);

            PortElement port = ((CompositionType)Node(plugin, "Compositions", "Vehicle").Entity).Ports.Single();
            DataFilter filter = ((SenderReceiverInterfacePart)port.InterfacePart).RequiredDataElementComSpecs.Single().ReceiverFilter;
            Assert.Equal(new[] { 200, 10 }, new[] { filter.Max, filter.Min });
        }
    }
}
