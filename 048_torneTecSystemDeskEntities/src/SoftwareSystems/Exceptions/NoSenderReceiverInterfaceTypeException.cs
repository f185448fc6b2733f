namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// The selected SenderReceiverInterface has no matching type.
	/// </summary>
	public sealed class NoSenderReceiverInterfaceTypeException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public NoSenderReceiverInterfaceTypeException(NoSenderReceiverInterfaceTypeMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
