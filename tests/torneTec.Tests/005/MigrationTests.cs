/*
 * Tests migration of a module configuration's definition file to the current vendor definition
 * under examples/005/install. Part starts the host services on the install folder, registers a new
 * part with the component and, if asked, opens a project. Each test sets a DefinitionFilename,
 * calls MigrateModuleConfiguration and checks the returned flag and the resulting filename.
 */
using System;
using System.IO;
using torneTec.Examples;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.EcuConfigurationManager;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>Migration of a module configuration to the installation's current vendor definition (examples/005/install).</summary>
    public class MigrationTests
    {
        private static EcuConfigurationManagerPart Part(bool withProject)
        {
            string d = Path.GetDirectoryName(new Uri(typeof(EcuConfigurationManagerPart).Assembly.CodeBase).LocalPath);
            // Walks upward from the assembly folder until examples/005/install exists, and throws
            // at the file-system root.
            while (!Directory.Exists(d + "/examples/005/install")) { d = Path.GetDirectoryName(d) ?? throw new DirectoryNotFoundException("examples/005"); }
            // Where other tests pass a temporary work folder, this one passes the install folder
            // itself.
            Part005.StartHostServices(d + "/examples/005/install", null);
            var part = new EcuConfigurationManagerPart();
            EcuConfigurationManagerComponent.EcuConfigurationManagerPart = part;
            if (withProject)
            {
                // The project path is fixed under the temp folder, so every test that asks for a
                // project opens the same one.
                Part005.OpenProject(Path.Combine(Path.GetTempPath(), "p005", "Example.sdp"));
            }
            return part;
        }

        [Fact]
        public void MigrateModuleConfiguration_OlderVendorEdition_MovesToTheCurrentDefinitionFile()
        {
            var part = Part(true);
            var module = Part005.NewModuleConfiguration("/EcucValues/Can", "/torneTec_Sim/Can", null);
            // The "<InstallationDir>" prefix is kept through migration; only the file name moves
            // from ViVa_3.3 to ViVa_3.4, and the refined definition becomes /AUTOSAR/EcucDefs/Can.
            module.DefinitionFilename.Set(@"<InstallationDir>\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.3.arxml");

            Assert.True(part.MigrateModuleConfiguration(module));
            Assert.EndsWith("torneTec_EcuCParamDef_ViVa_3.4.arxml", module.DefinitionFilename.Value);
            Assert.StartsWith("<InstallationDir>", module.DefinitionFilename.Value);
            Assert.Equal("/AUTOSAR/EcucDefs/Can", module.RefinedModuleDefinition.Value);
        }

        [Fact]
        public void MigrateModuleConfiguration_OtherVendorsDefinition_IsLeftAsItIs()
        {
            var part = Part(true);
            var module = Part005.NewModuleConfiguration("/EcucValues/Can", "/torneTec_Sim/Can", null);
            // A file name that does not belong to this installation's definitions makes migration
            // return false and leaves the name unchanged.
            module.DefinitionFilename.Set("Can_bswmd.arxml");

            Assert.False(part.MigrateModuleConfiguration(module));
            Assert.Equal("Can_bswmd.arxml", module.DefinitionFilename.Value);
        }
    }
}
