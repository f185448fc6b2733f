namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when a Connection contains InternalBehavior DataElements which are not provided by the InternalBehavior of the SenderReceiverInterface
	/// of the Port with a PortRefreshTiming.
	/// </summary>
	public sealed class ProvidedDataElementIsMissingException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public ProvidedDataElementIsMissingException(ProvidedDataElementIsMissingMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
