namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when the there are selected ModeDeclarationGroupPrototypes which are no member of the Provided ModeDeclarationGroup Set .
	/// </summary>
	public sealed class OnlyProvidedModeDeclarationGroupException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public OnlyProvidedModeDeclarationGroupException(OnlyProvidedModeDeclarationGroupMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
