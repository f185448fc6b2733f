using System.IO;

namespace torneTec.Veos.Common.Libraries.VeosCore.Preferences
{
	public static class SimulatorPreferences
	{
		static SimulatorPreferences()
		{
			// Path.Combine uses the platform separator, so these names look like relative paths,
			// for example HostPC\None on Windows.
			NoneTsm = Path.Combine("HostPC", "None");
			DefaultTsm = Path.Combine("HostPC", "Default");
			// The static default is the most verbose level until someone changes it.
			LevelOfNotificationDetail = NotificationDetail.Debug;
		}

		/// <summary>
		/// Message verbosity selector
		/// </summary>
		public static NotificationDetail LevelOfNotificationDetail { get; set; }

		/// <summary>
		/// Name of the default timestep module to use within VEOS
		/// </summary>
		public static string DefaultTsm { get; set; }

		/// <summary>
		/// Name of the empty timestep module
		/// </summary>
		public static string NoneTsm { get; private set; }

		public static bool RealTimeSimulation { get; set; }

        public static bool GenerateBusMessageLog { get; set; }
	}
}
