namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// New compatible receiver SenderReceiverInterfaces are not available.
	/// </summary>
	public sealed class NoCompatibleReceiverAvailableException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public NoCompatibleReceiverAvailableException(NoCompatibleReceiverAvailableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
