namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Thrown if two ports are compared that have compatible Interfaces.
	/// </summary>
	public sealed class PortsHaveCompatibleInterfacesException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortsHaveCompatibleInterfacesException(PortsHaveCompatibleInterfacesMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
