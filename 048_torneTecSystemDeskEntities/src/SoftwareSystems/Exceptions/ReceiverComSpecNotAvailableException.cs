namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Exception when the used receiver DataElement has no ComSpecification that can be used.
	/// </summary>
	public sealed class ReceiverComSpecNotAvailableException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public ReceiverComSpecNotAvailableException(ReceiverComSpecNotAvailableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
