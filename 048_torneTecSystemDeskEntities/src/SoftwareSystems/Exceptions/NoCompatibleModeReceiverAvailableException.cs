namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// New compatible receiver ModeSwitchInterfaces are not available.
	/// </summary>
	public sealed class NoCompatibleModeReceiverAvailableException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public NoCompatibleModeReceiverAvailableException(NoCompatibleModeReceiverAvailableMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
