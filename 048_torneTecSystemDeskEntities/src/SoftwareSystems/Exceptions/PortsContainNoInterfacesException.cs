namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Thrown if two ports containing no interfaces are compared.
	/// </summary>
	public sealed class PortsContainNoInterfacesException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortsContainNoInterfacesException(PortsContainNoInterfacesMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
