using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.Contracts;

namespace torneTec.Veos.Components.BackplaneManager
{
	/// <summary>
	/// Event argument for <see cref="IBackplane.Initialized"/> containing the 
	/// <see cref="ExecutableApplication"/> and the new <see cref="SimulatorStateType"/>.
	/// </summary>
	public sealed class InitializedEventArgs : SimulatorStateChangedEventArgs
	{
		#region Constructors and Destructor

		/// <summary>Initializes a new instance of the <see cref="InitializedEventArgs"/> class.</summary>
		public InitializedEventArgs(ExecutableApplication executable, SimulatorStateType simulatorState)
			: base(simulatorState)
		{
			// The executable is stored without a null check. ToString calls ToLogString on it, so
			// a null executable throws only when the argument is logged.
			Executable = executable;
		}

		#endregion

		#region Properties

		/// <summary>Gets the <see cref="ExecutableApplication"/>.</summary>
		public ExecutableApplication Executable { get; }
		
		#endregion

		#region Methods

		/// <inheritdoc />
		public override string ToString() => Executable.ToLogString();

		#endregion
	}
}
