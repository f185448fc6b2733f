using System;
using torneTec.Veos.Contracts.VeosKernel;

namespace torneTec.Veos.Components.BackplaneManager
{
	/// <summary>
	/// Event argument for <see cref="IBackplaneManagerConfiguration.SimulationSettingChanged"/> containing the 
	/// current <see cref="SimulationSetting"/>.
	/// </summary>
	public sealed class SimulationSettingEventArgs : EventArgs
	{
		#region Constructors and Destructor

		/// <summary>Initializes a new instance of the <see cref="SimulationSettingEventArgs"/> class.</summary>
		public SimulationSettingEventArgs(SimulationSetting simulationSetting)
		{
			// The setting is stored without validation or a null check. Invalid settings are
			// reported through InvalidSimulationSettingException, not here.
			SimulationSetting = simulationSetting;
		}

		#endregion

		#region Properties

		/// <summary>Gets the <see cref="SimulationSetting"/>.</summary>
		public SimulationSetting SimulationSetting { get; }
		
		#endregion
	}
}
