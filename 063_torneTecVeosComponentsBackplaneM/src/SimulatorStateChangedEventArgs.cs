using torneTec.Veos.Contracts.VeosKernel;
using System;
#pragma warning disable CA1062
namespace torneTec.Veos.Components.BackplaneManager
{
	/// <summary>
	/// Event argument containing the new <see cref="SimulatorStateType"/>.
	/// </summary>
	public class SimulatorStateChangedEventArgs : EventArgs
	{
		#region Constructors and Destructor

		/// <summary>Initializes a new instance of the <see cref="SimulatorStateChangedEventArgs"/> class.</summary>
		protected SimulatorStateChangedEventArgs(SimulatorStateType simulatorState)
		{
			// The constructor is protected, so only derived event arguments supply the state. The
			// state is fixed at construction and reports the state reached by the transition, not
			// the previous one.
			SimulatorState = simulatorState;
		}

		#endregion

		#region Properties

		/// <summary>Gets the new <see cref="SimulatorStateType"/>.</summary>
		public SimulatorStateType SimulatorState { get; }
		
		#endregion
	}
}
