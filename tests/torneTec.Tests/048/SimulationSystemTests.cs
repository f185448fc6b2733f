using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Signals;
using torneTec.SystemDesk.Entities.Systems;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class SimulationSystemTests
    {
        [Fact]
        public void AVpuInsertedThroughTheListIsInsertedOnce()
        {
            Experiment experiment = Experiment.CreateNew(new SystemValue("Powertrain", new Project { Name = "Demo" }.Root));
            SimulationSystem simulationSystem = SimulationSystem.CreateNew(experiment);
            Vpu vpu = simulationSystem.CreateNewVpu();

            simulationSystem.Vpus.Insert(0, vpu);

            Assert.Same(vpu, Assert.Single(simulationSystem.Vpus));
        }

        [Fact]
        public void ARefusedWhiteNoiseDeviationThrowsWithTheDeviationMessage()
        {
            Experiment experiment = Experiment.CreateNew(new SystemValue("Powertrain", new Project { Name = "Demo" }.Root));
            WhiteNoiseSignal signal = WhiteNoiseSignal.CreateNew(SignalGenerator.CreateNew(experiment));

            ElementCheckResult result = signal.TrySetStandardDeviation(-1);

            Assert.False(result);
            Assert.Equal(result.MessageText, result.Exception.Message);
        }
    }
}
