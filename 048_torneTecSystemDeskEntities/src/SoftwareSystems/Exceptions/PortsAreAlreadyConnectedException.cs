/*
 * Defines a sealed entity exception bound to PortsAreAlreadyConnectedMessage, whose two port names
 * it carries by forwarding the message unchanged to BaseEntityException.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class PortsAreAlreadyConnectedException : BaseEntityException
	{
		public PortsAreAlreadyConnectedException(PortsAreAlreadyConnectedMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
