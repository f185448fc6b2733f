/*
 * Defines a sealed entity exception bound to SinglePortContainsAlreadyConnectedClientsMessage; it
 * only forwards that message to BaseEntityException, which then holds the port name and code it
 * reports.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class SinglePortContainsAlreadyConnectedClientsException : BaseEntityException
	{
		public SinglePortContainsAlreadyConnectedClientsException(SinglePortContainsAlreadyConnectedClientsMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
