namespace torneTec.Veos.Common.Libraries.VeosCore.Preferences
{
	/// <summary>
	/// The level of detail for notifications
	/// </summary>
	public enum NotificationDetail
	{
		/// <summary>
		/// None are returned
		/// </summary>
		Silent,
		/// <summary>
		/// Only important informative notifications are returned
		/// </summary>
		ImportantOnly,
		/// <summary>
		/// Detailed informational notifications are returned. These informational
		/// notifications can be causing significant load on the communication channel.
		/// </summary>
		Detailed,
		/// <summary>
		/// Debugging information are returned. Used only for debugging from the VEOS server to connected clients.
		/// </summary>
		Debug,
		/// <summary>
		/// Normal output information is returned. Used from the build server to connected clients.
		/// </summary>
		NormalOutput,
		NoNotifications = Silent,
		DebugMessage = Debug
	}
}
