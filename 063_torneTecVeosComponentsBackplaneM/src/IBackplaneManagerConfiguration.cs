using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.Timers;
using System;
using System.Threading.Tasks;
#pragma warning disable CA1030
namespace torneTec.Veos.Components.BackplaneManager
{
	/// <summary>
	/// Defines the interface for setting the configuration of the backplane manager, e.g. <see cref="SimulationSetting"/>.
	/// </summary>
	public interface IBackplaneManagerConfiguration
	{
		#region Events

		/// <summary>
		/// Occurs when the <see cref="SimulationSetting"/> is explicitly changed.
		/// </summary>
		event EventHandler<SimulationSettingEventArgs> SimulationSettingChanged;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the <see cref="SimulationTime"/> at which the simulation is currently. In case of realtime simulation
		/// it will return <see cref="SimulationTime.Zero"/>.
		/// </summary>
		SimulationTime CurrentTime { get; }

		#endregion

		#region Methods

		/// <summary>
		/// Sets the given <see cref="SimulationSetting"/>.
		/// </summary>
		/// <param name="simulationSetting">The <see cref="SimulationSetting"/> to set.</param>
		/// <returns>
		/// True if a change was necessary, false otherwise.
		/// </returns>
		Task<bool> SetSimulationSetting(SimulationSetting simulationSetting);

		#endregion
	}
}
