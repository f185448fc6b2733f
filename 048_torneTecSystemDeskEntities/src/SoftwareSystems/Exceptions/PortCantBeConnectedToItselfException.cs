/*
 * Defines a sealed entity exception bound to PortCantBeConnectedToItselfMessage; its constructor
 * forwards that message to BaseEntityException and adds no state of its own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class PortCantBeConnectedToItselfException : BaseEntityException
	{
		public PortCantBeConnectedToItselfException(PortCantBeConnectedToItselfMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
