namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Thrown if a port update is performed with ports that have equal interfaces but different functions.
	/// </summary>
	public sealed class PortsHaveTypeEqualInterfacesException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortsHaveTypeEqualInterfacesException(PortsHaveTypeEqualInterfacesMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
