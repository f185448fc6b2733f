namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Thrown if a connection is created but a port has no connector or no composition as parent.
	/// </summary>
	public sealed class PortHasWrongParentException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortHasWrongParentException(PortHasWrongParentMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
