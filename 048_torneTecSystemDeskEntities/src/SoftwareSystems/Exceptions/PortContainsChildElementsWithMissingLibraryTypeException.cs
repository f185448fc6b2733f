namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Occurs when a port is compatible based on its interfaces because the interfaces don't have a library type.
	/// </summary>
	public sealed class PortContainsChildElementsWithMissingLibraryTypeException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public PortContainsChildElementsWithMissingLibraryTypeException(PortContainsChildElementsWithMissingLibraryTypeMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
