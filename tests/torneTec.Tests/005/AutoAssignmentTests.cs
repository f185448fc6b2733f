/*
 * Exercises automatic assignment of a module configuration's definition file, using the Can
 * definitions in examples/005. Each test builds a fresh part through Part and a module
 * configuration through Part005, then calls AutoAssignDefinition. The tests then check the
 * returned flags and failure reason, and the module's DefinitionFilename and
 * RefinedModuleDefinition, for three cases: one match, two matches, and a file already set.
 */
using System;
using System.IO;
using torneTec.Examples;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.EcuConfigurationManager;
using torneTec.SystemDesk.Core;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>
    /// Automatic assignment of module definitions through the ECU configuration manager part, with the BSW
    /// definitions of examples/005 (/torneTec_Sim/Can in revision 33.0.0 and in revision 34.0.0).
    /// </summary>
    public class AutoAssignmentTests
    {
        private static EcuConfigurationManagerPart Part()
        {
            // Starts at the folder of the assembly's CodeBase, turned into a local path through
            // Uri, and walks upward until examples/005 is found; at the file-system root
            // GetDirectoryName returns null and the loop throws instead of spinning.
            string d = Path.GetDirectoryName(new Uri(typeof(EcuConfigurationManagerPart).Assembly.CodeBase).LocalPath);
            while (!File.Exists(d + "/examples/005/Can_source.arxml")) { d = Path.GetDirectoryName(d) ?? throw new DirectoryNotFoundException("examples/005"); }
            // Each call gets its own work folder under the temp path (a 32-hex-digit Guid in "N"
            // format), so tests never share host state on disk.
            Part005.StartHostServices(Path.Combine(Path.GetTempPath(), "p005", Guid.NewGuid().ToString("N")), d + "/examples/005");
            var part = new EcuConfigurationManagerPart();
            // The component's static property is replaced on every call, so the part it hands out
            // is always the one just created here.
            EcuConfigurationManagerComponent.EcuConfigurationManagerPart = part;
            return part;
        }

        [Fact]
        public void AutoAssignDefinition_TheOneFileOfTheEdition_IsAssigned()
        {
            var part = Part();
            // Edition 34.0.0 picks out one revision of /torneTec_Sim/Can, so exactly one file
            // qualifies and assignment goes through.
            var module = Part005.NewModuleConfiguration("/EcucValues/Can", "/torneTec_Sim/Can", "34.0.0");

            var result = part.AutoAssignDefinition(module);

            Assert.True(result.NeededAssignment);
            Assert.True(result.AssignmentPerformed);
            Assert.EndsWith("Can_target.arxml", module.DefinitionFilename.Value);
            Assert.Equal("/AUTOSAR/EcucDefs/Can", module.RefinedModuleDefinition.Value);
        }

        [Fact]
        public void AutoAssignDefinition_WithoutEdition_FindsBothRevisions_AndAssignsNone()
        {
            // A null edition leaves both revisions as candidates, so the part reports
            // MoreThanOneDefinitionFound and leaves the filename unset.
            var module = Part005.NewModuleConfiguration("/EcucValues/Can", "/torneTec_Sim/Can", null);

            var result = Part().AutoAssignDefinition(module);

            Assert.False(result.AssignmentPerformed);
            Assert.Equal(MessageHelper.FailureReason.MoreThanOneDefinitionFound, result.FailureReason);
            Assert.Null(module.DefinitionFilename.Value);
        }

        [Fact]
        public void AutoAssignDefinition_ModuleWithAFile_NeedsNoAssignment()
        {
            var module = Part005.NewModuleConfiguration("/EcucValues/Can", "/torneTec_Sim/Can", "33.0.0");
            // With a filename already present, NeededAssignment is false and there is no failure
            // reason, because nothing had to be decided.
            module.DefinitionFilename.Set("Can_source.arxml");

            var result = Part().AutoAssignDefinition(module);

            Assert.False(result.NeededAssignment);
            Assert.Null(result.FailureReason);
        }
    }
}
