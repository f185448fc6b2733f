/*
 * Checks that a deep copy of a VPU port owns a separate initial-value list. The port is built
 * through an experiment, a simulation system and a VPU, and a value added to the copy must not
 * reach the original.
 */
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Systems;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class VpuPortTests
    {
        [Fact]
        public void ACopiedPortKeepsItsOwnInitialValues()
        {
            Experiment experiment = Experiment.CreateNew(new SystemValue("Powertrain", new Project { Name = "Demo" }.Root));
            VpuPort port = SimulationSystem.CreateNew(experiment).AddNewVpu().CreateNewVpuPort();
            port.InitialValues.Add(1.5);

            VpuPort copy = (VpuPort)port.DeepCopy();
            copy.InitialValues.Add(2.5);

            // Only the original 1.5 may remain here. A list shared with the copy would read { 1.5,
            // 2.5 }.
            Assert.Equal(new[] { 1.5 }, port.InitialValues);
        }
    }
}
