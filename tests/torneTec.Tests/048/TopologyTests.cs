/*
 * Checks licence gating for hardware topology and network communication on a new system. It also
 * checks how experiments, simulation systems and signal generators are set up, and which times a
 * signal generator accepts. Each system comes from its own new project, and the tests expect the
 * expert licence to be absent.
 */
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Systems;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class TopologyTests
    {
        private static SystemValue NewSystem(string name)
        {
            return new SystemValue(name, new Project { Name = "Demo" }.Root);
        }

        [Fact]
        public void TopologyAndCommunicationNeedTheExpertLicence()
        {
            SystemValue system = NewSystem("System");

            Assert.False(system.IsHardwareTopologyAllowed());
            // The refusal message names the licence that would be needed.
            Assert.Contains("ExpertE2ELicense", system.IsNetworkCommunicationAllowed().MessageText);
            // Without that licence, no hardware topology is created.
            Assert.Null(system.HardwareTopology);
        }

        [Fact]
        public void AnExperimentHoldsASimulationSystemNamedAfterItsSystemAndSignalGenerators()
        {
            Experiment experiment = Experiment.CreateNew(NewSystem("Powertrain"));

            SimulationSystem simulationSystem = SimulationSystem.CreateNew(experiment);
            SignalGenerator generator = SignalGenerator.CreateNew(experiment);

            // A new experiment is the active one, the simulation system takes its system's name,
            // and the first generator gets the default name with suffix 1.
            Assert.True(experiment.IsActiveExperiment);
            Assert.Equal("Powertrain", simulationSystem.Name);
            Assert.Equal("SignalGenerator1", generator.Name);
            Assert.True(generator.TrySetStopTime(2.5));
            Assert.Equal(2.5, generator.StopTime);
        }

        [Fact]
        public void SignalGeneratorTimesMustBeFiniteAndNotNegative()
        {
            SignalGenerator generator = SignalGenerator.CreateNew(Experiment.CreateNew(NewSystem("System")));

            // A sample time of zero and an infinite start time are both refused with their own
            // exceptions.
            Assert.IsType<SignalGeneratorSampleTimeIsInvalidException>(generator.TrySetSampleTimeInterval(0).Exception);
            Assert.IsType<SignalGeneratorStartTimeIsInvalidException>(generator.TrySetStartTime(double.PositiveInfinity).Exception);
            // An infinite stop time is accepted but a negative one is refused.
            Assert.True(generator.TrySetStopTime(double.PositiveInfinity));
            Assert.False(generator.TrySetStopTime(-1));
            // The refused sample time leaves the default of 0.01 in place.
            Assert.Equal(0.01, generator.SampleTimeInterval);
        }
    }
}
