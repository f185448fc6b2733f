using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using System;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Components.BackplaneManager;

namespace torneTec.Veos.Components
{
    /// <summary>
    /// Declares the functionality provided by the BackplaneManager component.
    /// </summary>
    public interface IBackplaneManager
    {
        /// <summary>
        /// Registers a method to the notification of the specified simulation step size.
        /// All registered methods are called sequentially within one call of the BackplaneManager.CyclicNotification.
        /// </summary>
        event Action CyclicNotification;

        /// <summary>
        /// Registers a method that should be called to prepare for initialization.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action PrepareToInitialize;

        /// <summary>
        /// Registers a method that should be called to prepare for reset.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action PrepareToReset;

        /// <summary>
        /// Registers a method that should be called to prepare for start.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action PrepareToStart;

        /// <summary>
        /// Registers a method that should be called to prepare for stop.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action PrepareToStop;

        /// <summary>
        /// Registers a method that should be called once the simulation has been successfully initialized.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action SimulationInitialized;

        /// <summary>
        /// Registers a method that should be called after the simulation is reset if reset is requested.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action SimulationReset;

        /// <summary>
        /// Registers a method that should be called once the BackplaneManager starts the simulation.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action SimulationStarted;

        /// <summary>
        /// Registers a method that should be called after the simulation is paused.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action SimulationPaused;

        /// <summary>
        /// Registers a method that should be called after the simulation is resumed.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action SimulationResumedFromPause;

        /// <summary>
        /// Registers a method that should be called when the simulation stops.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action<SimulationCompletionReason> SimulationStopped;

        /// <summary>
        /// Registers a method that should be called when the simulation is in the middle of being stopped all graphical setups.
        /// All registered methods are executed sequentially within on call.
        /// </summary>
        event Action ShutdownProcessRequested;

        /// <summary>
        /// Gets the simulator configuration description.
        /// </summary>
        ISimulatorConfiguration Configuration { get; }

        /// <summary>
        /// Gets the current state of the simulation, i.e. running, stopped etc.
        /// </summary>
        SimulatorState State { get; }

        /// <summary>
        /// Gets the current simulation time.
        /// </summary>
        double SimulationTime { get; }

        /// <summary>
        /// Gets the model description being/to be executed in the simulation.
        /// </summary>
        ISimulationSystem SimulationSystem { get; }

        /// <summary>
        /// Initializes the simulation engine. Must be called prior to Start or Step.
        /// </summary>
        /// <param name="simulationSystem">
        /// Specifies the model to be initialized and later simulated.
        /// </param>
        void Initialize(ISimulationSystem simulationSystem);

        /// <summary>
        /// Resets the simulation time and all states of the model being simulated to their respective initial values.
        /// Note that in contrast to Start, the engine is not initialized but only reset without having to call Initialize first.
        /// </summary>
        void Reset();

        /// <summary>
        /// Must be called after Initialize and after a successful start the BackplaneManger executes the simulation step by step with the given stepsize until the SimulationStopTime is reached or Stop is called.
        /// After each step the BackplaneManager will automatically block its execution thread until the specified time to sleep is over if RealTime is enabled.
        /// </summary>
        /// <param name="attachDebugger">
        /// Specifies whether the VEOS kernel should try to attach a debugger after start was successful.
        /// </param>
        void Start(bool attachDebugger);

        /// <summary>
        /// Immediately stops the execution of the simulation after the current step has been completed.
        /// If no simulation is active this method will return immediately otherwise it will only return once the simulation has actually stopped.
        /// </summary>
        /// <param name="waitForStop">
        /// Determines whether the method should wait until the simulation actually stopped.
        /// </param>
        void Stop(bool waitForStop = true);

        /// <summary>
        /// The simulation is paused after finishing the current cycle.
        /// Resuming is done with Start.
        /// </summary>
        void Pause();

        /// <summary>
        /// Executes exactly one simulation step and return.
        /// </summary>
        /// <param name="attachDebugger">
        /// Specifies whether the VEOS kernel should try to attach a debugger after start was successful.
        /// </param>
        void Step(bool attachDebugger);

        /// <summary>
        /// Terminates the VEOS backplane
        /// </summary>
        void TerminateRequest();

        /// <summary>
        /// Appends the SimCommand to the SimCommand collection for later execution.
        /// </summary>
        /// <param name="simCommand">
        /// The SimCommand which is appended to the SimCommand collection.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// if the passed SimCommand is null.
        /// </exception>
        void AppendSimCommand(SimCommand simCommand);
    }
}
