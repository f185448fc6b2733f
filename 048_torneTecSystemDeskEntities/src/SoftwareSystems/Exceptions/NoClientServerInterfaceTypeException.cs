namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// The selected ClientServerInterface has no matching type.
	/// </summary>
	public sealed class NoClientServerInterfaceTypeException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public NoClientServerInterfaceTypeException(NoClientServerInterfaceTypeMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
