using System;
using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.Timers;

#pragma warning disable SA1623, CA1062, S3366

namespace torneTec.Veos.Components.BackplaneManager
{
	/// <summary>
	/// Event argument containing the new <see cref="SimulatorStateType"/>, 
	/// the current <see cref="SimulationTime"/> and the
	/// <see cref="ElapsedRealTimeSinceSimulationStart"/>.
	/// </summary>
	public sealed class SimulationTimeEventArgs : SimulatorStateChangedEventArgs
	{
		#region Constructors and Destructor

		/// <summary>Initializes a new instance of the <see cref="SimulationTimeEventArgs"/> class.</summary>
		public SimulationTimeEventArgs(SimulatorStateType simulatorState, SimulationTime simulationTime, TimeSpan elapsedRealTimeSinceSimulationStart)
			: base(simulatorState)
		{
			// The shorter constructor passes TimeSpan.Zero for the elapsed real time. A zero value
			// therefore can mean either no elapsed time or a realtime simulation, where the value
			// does not apply.
			SimulationTime = simulationTime;
			// The elapsed real time is stored unchecked, so negative spans pass through. ToString
			// prints only the simulation time, so this value never appears in log strings.
			ElapsedRealTimeSinceSimulationStart = elapsedRealTimeSinceSimulationStart;
		}

		/// <summary>Initializes a new instance of the <see cref="SimulationTimeEventArgs"/> class.</summary>
		public SimulationTimeEventArgs(SimulatorStateType simulatorState, SimulationTime simulationTime)
			: this(simulatorState, simulationTime, TimeSpan.Zero)
		{
		}

		#endregion

		#region Properties

		/// <summary>Gets the <see cref="SimulationTime"/> when the event occurred.</summary>
		public SimulationTime SimulationTime { get; }

		/// <summary>
		/// Gets the time <see cref="TimeSpan"/> since startup of the simulation 
		/// when the event occurred (not applicable for realtime simulation).
		/// </summary>
		public TimeSpan ElapsedRealTimeSinceSimulationStart { get; }

		#endregion

		#region Methods

		/// <inheritdoc />
		public override string ToString() => $"SimulationTime: {SimulationTime}";

		#endregion
	}
}
