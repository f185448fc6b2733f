/*
 * Checks how ECU configurations are created in the open project for an ECU instance of a system.
 * Part starts the host services, registers a new part with the component and then opens a project.
 * Tests call CreateNewEcuConfiguration and read the resulting configurations back from the project
 * manager's active project.
 */
using System.IO;
using System.Linq;
using torneTec.Examples;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.EcuConfigurationManager;
using torneTec.SystemDesk.DomainModel.Ecuc;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>Creating ECU configurations for an ECU instance of a system, with a project open.</summary>
    public class CreateEcuConfigurationTests
    {
        /// <summary>The part as the component creates it, with the host's services and a project open.</summary>
        private static EcuConfigurationManagerPart Part()
        {
            // The work folder is fixed rather than unique, so both tests in this class use the
            // same folder and project path.
            string work = Path.Combine(Path.GetTempPath(), "p005create");
            Part005.StartHostServices(work, null);
            var part = new EcuConfigurationManagerPart();
            EcuConfigurationManagerComponent.EcuConfigurationManagerPart = part;
            // The project is opened only after the part is registered, so creation through the
            // part lands in this active project.
            Part005.OpenProject(Path.Combine(work, "Example.sdp"));
            return part;
        }

        [Fact]
        public void CreateNewEcuConfiguration_DefaultNames_CountOnAndRefer()
        {
            var part = Part();
            var system = new SystemElement("Sys");
            var ecu = system.AddNewEcuInstance();
            ecu.ShortName.Set("Ecu");

            // Without a name argument, the first configuration is named "EcuConfiguration_" plus
            // the ECU's short name ("EcuConfiguration_Ecu"), and the second gets "1" appended
            // because that name is taken.
            var first = part.CreateNewEcuConfiguration(system, ecu);
            var second = part.CreateNewEcuConfiguration(system, ecu);

            Assert.Equal(new[] { "EcuConfiguration_Ecu", "EcuConfiguration_Ecu1" }, ProjectManagerComponentAccess.ProjectManager.ActiveProject.EcuConfigurations.Select(c => c.Name.Value));
            Assert.Same(ecu, second.EcuInstanceRef.Value);
            Assert.Same(system, first.SourceSystemRef.Value);
            Assert.False(first.IsAsync.Value);
        }

        [Fact]
        public void CreateNewEcuConfiguration_EcuInstanceNotInSystem_CreatesNone()
        {
            var part = Part();

            // The EcuInstance was never added to this system, so even with the explicit name "Cfg"
            // nothing is created, null is returned and the project stays empty.
            Assert.Null(part.CreateNewEcuConfiguration(new SystemElement("Sys"), new EcuInstance("Other"), "Cfg"));
            Assert.Empty(ProjectManagerComponentAccess.ProjectManager.ActiveProject.EcuConfigurations);
        }
    }
}
