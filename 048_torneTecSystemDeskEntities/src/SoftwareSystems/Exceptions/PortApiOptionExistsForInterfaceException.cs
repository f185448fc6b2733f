namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Thrown if a PortApiOption satisfies the filter but the same port and interface combination is
	/// already contained in another PortApiOption.
	/// </summary>
	public sealed class PortApiOptionExistsForInterfaceException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortApiOptionExistsForInterfaceException(PortApiOptionExistsForInterfaceMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
