/*
 * Feeds the 3.x parser a composition whose provided port carries a NONQUEUED-SENDER-COM-SPEC and
 * expects the import to finish, succeed and still resolve the port's interface. DoImport runs on a
 * worker task with a 60-second bound, so an import that never returns fails the test instead of
 * stalling the run.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using Xunit;

namespace torneTec.Tests.P053
{
    /// <summary>The 3.x parser on a com spec kind it does not handle.</summary>
    public class ParserTests
    {
        [Fact]
        public void DoImport_CompositionPortWithAnUnhandledProvidedComSpec_PassesItOverAndEnds()
        {
            string path = Path.Combine(Path.GetTempPath(), "p053m_" + Guid.NewGuid().ToString("N") + ".arxml");
            // The Interfaces package comes before Compositions, and the com spec stands before the
            // port's interface reference, so the parser has to pass over the com spec to reach
            // that reference.
            File.WriteAllText(path, "<AUTOSAR xmlns=\"http://autosar.org/3.1.4\"><TOP-LEVEL-PACKAGES>"
                + "<AR-PACKAGE><SHORT-NAME>Interfaces</SHORT-NAME><ELEMENTS><SENDER-RECEIVER-INTERFACE><SHORT-NAME>SpeedIf</SHORT-NAME>"
                + "<IS-SERVICE>false</IS-SERVICE></SENDER-RECEIVER-INTERFACE></ELEMENTS></AR-PACKAGE>"
                + "<AR-PACKAGE><SHORT-NAME>Compositions</SHORT-NAME><ELEMENTS><COMPOSITION-TYPE><SHORT-NAME>Vehicle</SHORT-NAME>"
                + "<PORTS><P-PORT-PROTOTYPE><SHORT-NAME>SpeedOut</SHORT-NAME>"
                + "<PROVIDED-COM-SPECS><NONQUEUED-SENDER-COM-SPEC><CAN-INVALIDATE>false</CAN-INVALIDATE></NONQUEUED-SENDER-COM-SPEC></PROVIDED-COM-SPECS>"
                + "<PROVIDED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/Interfaces/SpeedIf</PROVIDED-INTERFACE-TREF>"
                + "</P-PORT-PROTOTYPE></PORTS></COMPOSITION-TYPE></ELEMENTS></AR-PACKAGE>"
                + "</TOP-LEVEL-PACKAGES></AUTOSAR>");
            Project project = new Project();
            project.Name = "P053";
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            plugin.ProjectRoot = project;
            plugin.ImportTarget = project.ProjectLibrary as LibraryFolder;
            plugin.Interactive = false;
            plugin.PreselectAll = true;
            plugin.ImportFileSelector.SelectedFiles = new[] { path };

            // Running on a worker thread lets the test thread stop waiting after the timeout.
            Task<bool> import = Task.Run(() => plugin.DoImport(null));

            // Wait returns false when the time runs out; the message then names the hang.
            Assert.True(import.Wait(TimeSpan.FromSeconds(60)), "the import did not end");
            // Result is read only once Wait has returned true, so it cannot block here.
            Assert.True(import.Result);
            BaseNode package = plugin.ThisIntermediateResults.RootNode.Children.First(n => n.Name == "Compositions");
            CompositionType vehicle = (CompositionType)((EntityNode)package.Children.First(n => n.Name == "Vehicle")).Entity;
            // The port's interface must be the SpeedIf sender-receiver interface from the other
            // package.
            Assert.Equal("SpeedIf", vehicle.Ports.Single().InterfacePart.EntityType.Name);
        }
    }
}
