// Stands in for the VEOS simulation backplane (the process that steps the VPUs in simulated time):
// a plain backplane that keeps the configuration and state, advances the time one step per Step and
// raises the backplane events in the order the kernel expects.
using System;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Components;
using torneTec.Veos.Components.BackplaneManager;

namespace VeosSimulatorStandIn
{
    [MultiPortProvider(typeof(IBackplaneManager))]
    public class BackplaneStandInComponent : ComponentBase
    {
        protected override void ConnectRequiredInternal()
        {
        }

        protected override void CreateParts()
        {
            this.CreateIncludedComponentPart<BackplaneStandIn>();
        }
    }

    public class BackplaneStandIn : IBackplaneManager
    {
        public event Action CyclicNotification;
        public event Action PrepareToInitialize;
        public event Action PrepareToReset;
        public event Action PrepareToStart;
        public event Action PrepareToStop;
        public event Action SimulationInitialized;
        public event Action SimulationReset;
        public event Action SimulationStarted;
        public event Action SimulationPaused;
        public event Action SimulationResumedFromPause;
        public event Action<SimulationCompletionReason> SimulationStopped;
        public event Action ShutdownProcessRequested;

        public ISimulatorConfiguration Configuration { get; } = new Configuration();

        public SimulatorState State { get; private set; }

        public double SimulationTime { get; private set; }

        public ISimulationSystem SimulationSystem { get; private set; }

        public void Initialize(ISimulationSystem simulationSystem)
        {
            if (State == SimulatorState.Started || State == SimulatorState.Paused)
            {
                throw new InvalidOperationException("The simulation must be stopped before a download.");
            }

            SimulationSystem = simulationSystem;
            Configuration.SimulationName = simulationSystem.Name;
            Configuration.SimulationId = simulationSystem.Id;
            PrepareToInitialize?.Invoke();
            SimulationTime = Configuration.StartTime;
            State = SimulatorState.Loaded;
            SimulationInitialized?.Invoke();
        }

        public void Reset()
        {
            PrepareToReset?.Invoke();
            SimulationSystem = null;
            SimulationTime = 0;
            State = SimulatorState.Unknown;
            SimulationReset?.Invoke();
        }

        public void Start(bool attachDebugger)
        {
            RequireLoaded();
            PrepareToStart?.Invoke();
            bool resumed = State == SimulatorState.Paused;
            State = SimulatorState.Started;
            if (resumed)
            {
                SimulationResumedFromPause?.Invoke();
            }
            else
            {
                SimulationStarted?.Invoke();
            }
        }

        public void Stop(bool waitForStop = true)
        {
            RequireLoaded();
            PrepareToStop?.Invoke();
            State = SimulatorState.Loaded;
            SimulationTime = Configuration.StartTime;
            SimulationStopped?.Invoke(SimulationCompletionReason.StoppedByUser);
        }

        public void Pause()
        {
            RequireLoaded();
            State = SimulatorState.Paused;
            SimulationPaused?.Invoke();
        }

        public void Step(bool attachDebugger)
        {
            RequireLoaded();
            if (State != SimulatorState.Paused)
            {
                Pause();
            }

            SimulationTime += Configuration.StepTime;
            CyclicNotification?.Invoke();
            if (Configuration.StopTime > 0 && SimulationTime >= Configuration.StopTime)
            {
                State = SimulatorState.Loaded;
                SimulationStopped?.Invoke(SimulationCompletionReason.StopTimeReached);
            }
        }

        public void TerminateRequest()
        {
            ShutdownProcessRequested?.Invoke();
        }

        public void AppendSimCommand(SimCommand simCommand)
        {
        }

        private void RequireLoaded()
        {
            if (SimulationSystem == null)
            {
                throw new InvalidOperationException("No simulation system is loaded.");
            }
        }
    }

    internal class Configuration : ISimulatorConfiguration
    {
        public Configuration()
        {
            SetDefaultConfiguration();
        }

        public string SimulationName { get; set; }
        public Guid SimulationId { get; set; }
        public double StartTime { get; set; }
        public double StopTime { get; set; }
        public double StepTime { get; set; }
        public double PauseTime { get; set; }
        public bool EnableRealTimeSimulation { get; set; }
        public double RealTimeAccelerationFactor { get; set; }
        public bool EnableLogging { get; set; }

        public void SetDefaultConfiguration()
        {
            SimulationName = string.Empty;
            SimulationId = Guid.Empty;
            StartTime = 0;
            StopTime = 0;
            StepTime = 0.001;
            PauseTime = 0;
            EnableRealTimeSimulation = false;
            RealTimeAccelerationFactor = 1.0;
            EnableLogging = false;
        }
    }
}
