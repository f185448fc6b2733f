namespace torneTec.Veos.Common.Libraries.VeosCore
{
	/// <summary>
	/// Specifies how a project was built.
	/// </summary>
	public enum OutputMode
	{
		/// <summary>
		/// ECU target specific build output which is showed at VEOS user interface.
		/// </summary>
		Normal,
		/// <summary>
		/// ECU target specific build output which is stored in addition into the debug log file.
		/// </summary>
		Debug,
		/// <summary>
		/// ECU target specific build output which is only stored in the debug log file. Note: For information, if any warning(s) or error(s) occurred an additional message is triggered to VEOS.
		/// </summary>
		OnlyDebugBuild,
		/// <summary>
		/// Error output of other components: shown and logged like Normal.
		/// </summary>
		ErrorOutput = Normal,
		/// <summary>
		/// Output to the console user interface: shown and logged like Normal.
		/// </summary>
		Console = Normal,
		/// <summary>
		/// Detailed output (e.g. stack traces) of other components: only logged, like Debug.
		/// </summary>
		VerboseOutput = Debug,
		/// <summary>
		/// Output only to the log file, like Debug.
		/// </summary>
		LogFile = Debug
	}
}
