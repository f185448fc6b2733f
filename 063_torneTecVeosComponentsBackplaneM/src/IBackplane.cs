using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.DataContracts;
using torneTec.Veos.Libraries.SimulationCore.Timers;
using System;
using System.Threading.Tasks;
#pragma warning disable CA1030
namespace torneTec.Veos.Components.BackplaneManager
{
	/// <summary>
	/// Defines a backplane providing BackplaneManager
	/// </summary>
	public interface IBackplane : IDisposable
	{
		#region Events

		/// <summary>Occurs when user starts the initialization of the simulator.</summary>
		event EventHandler<InitializingEventArgs> Initializing;

		/// <summary>Occurs when the simulator was successfully initialized.</summary>
		event EventHandler<InitializedEventArgs> Initialized;

		/// <summary>Occurs when all application processes successfully initialized their <see cref="SimulationTime"/> and they are loading.</summary>
		event EventHandler<SimulationTimeEventArgs> Loading;

		/// <summary>Occurs when all application processes successfully loaded their <see cref="SimulationTime"/> and they are in READY state now.</summary>
		event EventHandler<SimulationTimeEventArgs> Loaded;

		/// <summary>Occurs when the user requested unloading from backplane to READY state.</summary>
		event EventHandler<SimulationTimeEventArgs> Unloading;

		/// <summary>Occurs when the simulator exited READY state due to user request.</summary>
		event EventHandler<SimulationTimeEventArgs> Unloaded;

		/// <summary>Occurs immediately before user requested start in READY state.</summary>
		event EventHandler<SimulationTimeEventArgs> Starting;

		/// <summary>Occurs when simulator was transfered from READY state to RUN state due to user request.</summary>
		event EventHandler<SimulationTimeEventArgs> Started;

		/// <summary>Occurs immediately before user requested stop in RUN state.</summary>
		event EventHandler<SimulationTimeEventArgs> Stopping;

		/// <summary>Occurs after the simulator was transfered from RUN state to READY state due to user request.</summary>
		event EventHandler<SimulationTimeEventArgs> Stopped;

		/// <summary>Occurs immediately after an error occurs in any application within the simulation and the simulation will stop.</summary>
		event EventHandler<SimulationTimeEventArgs> Terminating;

		/// <summary>Occurs when all application processes terminated and the simulator reached TERMINATED state.</summary>
		event EventHandler<SimulationTimeEventArgs> Terminated;

		/// <summary>Occurs immediately before user requested pause in RUN state.</summary>
		event EventHandler<SimulationTimeEventArgs> Pausing;

		/// <summary>Occurs when simulator was transfered from RUN state to PAUSE state due to user request.</summary>
		event EventHandler<SimulationTimeEventArgs> Paused;

		/// <summary>Occurs immediately before user requested continue in PAUSE state.</summary>
		event EventHandler<SimulationTimeEventArgs> Continuing;

		/// <summary>Occurs when simulator was transfered from PAUSE state to RUN state due to user request.</summary>
		event EventHandler<SimulationTimeEventArgs> Continued;

		/// <summary>
		/// Occurs when the <see cref="ApplicationProcessSetting"/> is explicitly changed.
		/// </summary>
		event EventHandler<ApplicationProcessSettingEventArgs> ApplicationProcessSettingChanged;

		#endregion

		#region Properties

		/// <summary>
		/// Configuration of the backplane manager to which transitions will be delegated.
		/// </summary>
		IBackplaneManagerConfiguration Configuration { get; }

		#endregion

		#region Methods

		/// <summary>Initializes a simulator configuration within a new simulation based on the provided <see cref="UploadedFile"/>.</summary>
		/// <param name="osaFile">An osa file that is used to create the new simulator configuration.</param>
		/// <returns>The <see cref="ExecutableApplication"/> instance.</returns>
		Task<ExecutableApplication> Initialize(UploadedFile osaFile);

		/// <summary>Sets all simulation processes in READY state and waits until entire simulation is READY.</summary>
		/// <returns>The <see cref="SimulationTime"/> at the time of READY state.</returns>
		Task<SimulationTime> Load();

		/// <summary>Sets all simulation processes in UNLOADED state in order to reset them to their initial state (if applicable).</summary>
		/// <returns>The <see cref="SimulationTime"/> at the time of unloading.</returns>
		Task<SimulationTime> Unload();

		/// <summary>Starts the simulation by setting the <see cref="SimulatorStateType"/> to <see cref="SimulatorStateType.RUN"/>.</summary>
		/// <returns>The <see cref="SimulationTime"/> at the time of starting.</returns>
		Task<SimulationTime> Start();

		/// <summary>Pauses the running simulation at the earliest possible point in time.</summary>
		/// <returns>The <see cref="SimulationTime"/> at the time the simulation was paused.</returns>
		Task<SimulationTime> Pause();

		/// <summary>Stops the running simulation at the earliest possible point in time.</summary>
		/// <returns>The <see cref="SimulationTime"/> at the time the simulation was stopped.</returns>
		Task<SimulationTime> Stop();

		/// <summary>Performs a single step.</summary>
		/// <returns>The <see cref="SimulationTime"/> when the simulation has finished executing a single step.</returns>
		Task<SimulationTime> Step();

		/// <summary>Sets the given <see cref="ApplicationProcessSetting"/>.</summary>
		/// <param name="applicationProcessSetting">The <see cref="ApplicationProcessSetting"/> to set.</param>
		/// <returns><c>True</c> if the <paramref name="applicationProcessSetting"/> was changed, <c>false</c> otherwise.</returns>
		Task<bool> SetApplicationProcessSetting(ApplicationProcessSetting applicationProcessSetting);

		/// <summary>Gets a snapshot of internal config of <see cref="IBackplaneManagerConfiguration"/>.</summary>
		/// <returns>The <see cref="ISettingsSnapshot"/> object.</returns>
		ISettingsSnapshot GetSettingsSnapshot();

		/// <summary>
		/// Aborts the currently processed task.
		/// </summary>
		void Abort();

        /// <summary>
        /// Register an VEOS log file to release its handle when initializing a new simulation.
        /// </summary>
        /// <param name="logFile">The <see cref="File"/> to release its handle before initializing a new simulation.</param>
        void RegisterLogFile(File logFile);
        #endregion
    }
}
