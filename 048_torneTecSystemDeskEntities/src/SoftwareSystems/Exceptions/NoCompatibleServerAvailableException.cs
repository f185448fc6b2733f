namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when a requested server has no new compatible clients.
	/// </summary>
	public sealed class NoCompatibleServerAvailableException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public NoCompatibleServerAvailableException(NoCompatibleServerAvailableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
