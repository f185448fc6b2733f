namespace torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation
{
	/// <summary>
	/// Components' life cycle phases (individually maintained)
	/// </summary>
	internal enum ComponentLifeCyclePhase
	{
		/// <summary>
		/// The default phase
		/// </summary>
		Created,
		/// <summary>
		/// Member variables and other helper things are initialized
		/// </summary>
		Initialized,
		/// <summary>
		/// Service provider side of the connections has been set up
		/// </summary>
		ProvidedConnected,
		/// <summary>
		/// Service consumer side of the connections has been set up
		/// </summary>
		RequiredConnected,
		/// <summary>
		/// The function <see cref="ComponentBase.StartupPreparation"/> results in <see cref="ComponentInternalSignalQueue.Ready"/>
		/// </summary>
		StartupPrepared,
		/// <summary>
		/// The <see cref="ComponentInternalSignalQueue"/> has been set to <see cref="ComponentInternalSignalQueue.Running"/>
		/// </summary>
		StartupCompleted,
		/// <summary>
		/// Signals that the component shall be shutdown
		/// </summary>
		ShutdownRequested = 11,
		/// <summary>
		/// The component has been shutdown
		/// </summary>
		ShutDown = 12
	}
}
