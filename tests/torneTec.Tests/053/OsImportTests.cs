/*
 * Writes a 2.1.4 ECU configuration whose Os module holds an event with an empty mask value next to
 * a task with priority 5, and runs only the converter on it. The test expects both containers to
 * survive: the event keeps its name with mask 0, and the task still gets its priority.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using Xunit;

namespace torneTec.Tests.P053
{
    public class OsImportTests
    {
        [Fact]
        public void Import_OsEventWithAnEmptyMask_KeepsTheEventAndTheTaskBesideIt()
        {
            string os = "<MODULE-CONFIGURATION><SHORT-NAME>Os</SHORT-NAME><DEFINITION-REF DEST=\"MODULE-DEF\">/AUTOSAR/Os</DEFINITION-REF><CONTAINERS>"
                + "<CONTAINER><SHORT-NAME>Ev1</SHORT-NAME><DEFINITION-REF DEST=\"PARAM-CONF-CONTAINER-DEF\">/AUTOSAR/Os/OsEvent</DEFINITION-REF>"
                + "<PARAMETER-VALUES><INTEGER-VALUE><DEFINITION-REF>/AUTOSAR/Os/OsEvent/OsEventMask</DEFINITION-REF><VALUE/></INTEGER-VALUE></PARAMETER-VALUES></CONTAINER>"
                + "<CONTAINER><SHORT-NAME>Task10ms</SHORT-NAME><DEFINITION-REF DEST=\"PARAM-CONF-CONTAINER-DEF\">/AUTOSAR/Os/OsTask</DEFINITION-REF>"
                + "<PARAMETER-VALUES><INTEGER-VALUE><DEFINITION-REF>/AUTOSAR/Os/OsTask/OsTaskPriority</DEFINITION-REF><VALUE>5</VALUE></INTEGER-VALUE></PARAMETER-VALUES></CONTAINER>"
                + "</CONTAINERS></MODULE-CONFIGURATION>";
            string file = Path.Combine(Path.GetTempPath(), "p053o_" + Guid.NewGuid().ToString("N") + ".arxml");
            File.WriteAllText(file, "<AUTOSAR xmlns=\"http://autosar.org/2.1.4\"><TOP-LEVEL-PACKAGES><AR-PACKAGE><SHORT-NAME>EcucConfig</SHORT-NAME><ELEMENTS>"
                + "<ECU-CONFIGURATION><SHORT-NAME>EcuConfig1</SHORT-NAME><MODULE-REFS><MODULE-REF DEST=\"MODULE-CONFIGURATION\">/EcucConfig/Os</MODULE-REF></MODULE-REFS></ECU-CONFIGURATION>"
                + os + "</ELEMENTS></AR-PACKAGE></TOP-LEVEL-PACKAGES></AUTOSAR>");
            Project project = new Project();
            project.Name = "P053";
            AutosarImportPlugin plugin = new AutosarImportPlugin();
            plugin.ProjectRoot = project;
            plugin.ImportTarget = project.ProjectLibrary as LibraryFolder;
            // No files are selected, because the file is handed to the converter directly below.
            plugin.Interactive = false;

            ArIntermediateResults results = plugin.Converter.Import(new[] { file }) as ArIntermediateResults;

            ArResultNode package = results.RootNode.Children.Single();
            EcuConfiguration configuration = (EcuConfiguration)package.Children.Single(n => n.Name == "EcuConfig1").Entity;
            Assert.Equal("Ev1", configuration.OS.OSEvents.Single().Name);
            // The mask is an unsigned 64-bit value; the empty text is expected to come out as 0.
            Assert.Equal(0ul, configuration.OS.OSEvents.Single().Mask);
            // The task after the event is still read in full, so the empty mask does not end the
            // module early.
            Assert.Equal(5, configuration.OS.OSTasks.Single().Priority);
        }
    }
}
