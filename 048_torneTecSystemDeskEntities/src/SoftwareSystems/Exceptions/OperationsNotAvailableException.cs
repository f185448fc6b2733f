namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when the operations of a ClientServerInterface could not be determined 
	/// because the Connection could not be found.
	/// </summary>
	public sealed class OperationsNotAvailableException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public OperationsNotAvailableException(OperationsNotAvailableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
