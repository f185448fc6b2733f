namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when a Connection contains ModeDeclarationGroupPrototypes which are not provided by the ModeSwitchInterface.
	/// </summary>
	public sealed class ProvidedModeDeclarationGroupIsMissingException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public ProvidedModeDeclarationGroupIsMissingException(ProvidedModeDeclarationGroupIsMissingMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
