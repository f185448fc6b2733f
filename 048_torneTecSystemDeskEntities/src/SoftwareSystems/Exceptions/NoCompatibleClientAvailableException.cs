namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when a requested client has no new compatible servers.
	/// </summary>
	public sealed class NoCompatibleClientAvailableException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public NoCompatibleClientAvailableException(NoCompatibleClientAvailableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
