namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when a Connection contains Operations which are not provided by the ClientServerInterface of the Port.
	/// </summary>
	public sealed class ProvidedOperationIsMissingException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public ProvidedOperationIsMissingException(ProvidedOperationIsMissingMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
