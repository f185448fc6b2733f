namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Thrown if two ports are compared that have states which are undetermined.
	/// </summary>
	public sealed class PortsHaveUndefinedConnectionStateException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortsHaveUndefinedConnectionStateException(PortsHaveUndefinedConnectionStateMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
