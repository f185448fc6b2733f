namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Thrown if two ports are compared that have a different number of interfaces.
	/// </summary>
	public sealed class PortsHaveDifferentNumbersOfInterfacesException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortsHaveDifferentNumbersOfInterfacesException(PortsHaveDifferentNumbersOfInterfacesMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
