namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when the ModeDeclarationGroups of a ModeSwitchInterface could not be determined 
	/// because the Mode Request Connection could not be found.
	/// </summary>
	public sealed class ModeDeclarationGroupsNotAvailableException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public ModeDeclarationGroupsNotAvailableException(ModeDeclarationGroupsNotAvailableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
