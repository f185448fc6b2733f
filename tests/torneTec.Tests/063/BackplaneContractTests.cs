/*
 * Checks the backplane's event argument types and exceptions. Each transition argument carries the
 * simulator state it was created with and formats its payload in ToString.
 * InvalidSimulatorStateException derives from SimulatorBaseException and
 * SimulationTerminatedException from BackplaneManagerException, so callers can catch them by those
 * base types.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using torneTec.Veos.Components.BackplaneManager;
using torneTec.Veos.Components.BackplaneManager.Exceptions;
using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.Timers;
using Xunit;

namespace torneTec.Tests.P063
{
    public class BackplaneContractTests
    {
        [Fact]
        public void TransitionArgumentsCarryTheReachedStateAndLogThemselves()
        {
            var initializing = new InitializingEventArgs("sys.osa", SimulatorStateType.Initializing);
            var initialized = new InitializedEventArgs(new ExecutableApplication { Name = "sys" }, SimulatorStateType.Loaded);
            var started = new SimulationTimeEventArgs(SimulatorStateType.Running, new SimulationTime(0.5));

            Assert.Equal("OsaFileName: sys.osa", initializing.ToString());
            Assert.Equal(SimulatorStateType.Loaded, initialized.SimulatorState);
            Assert.Equal("ExecutableApplication: sys", initialized.ToString());
            // SimulationTime 0.5 prints with three decimals as 0.500 s; no real time has been
            // recorded, so the elapsed time is zero.
            Assert.Equal("SimulationTime: 0.500 s", started.ToString());
            Assert.Equal(TimeSpan.Zero, started.ElapsedRealTimeSinceSimulationStart);
        }

        [Fact]
        public void ANullSettingFailsOnlyWhenLogged()
        {
            // Construction accepts a null setting and only ToString dereferences it. A filled
            // setting prints as process, then name = value.
            var args = new ApplicationProcessSettingEventArgs(null);
            Assert.Throws<NullReferenceException>(() => args.ToString());
            Assert.Equal("ApplicationProcess: VPU1, Drift = 2", new ApplicationProcessSettingEventArgs(new ApplicationProcessSetting { ApplicationProcess = "VPU1", Name = "Drift", Value = "2" }).ToString());
        }

        [Fact]
        public void BackplaneErrorsAreSimulatorErrors()
        {
            Assert.IsAssignableFrom<SimulatorBaseException>(new InvalidSimulatorStateException("Start in state Unloaded"));
            Assert.IsAssignableFrom<BackplaneManagerException>(new SimulationTerminatedException("terminated"));
        }
    }
}
