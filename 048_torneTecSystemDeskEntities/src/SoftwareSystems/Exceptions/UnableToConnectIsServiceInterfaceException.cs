/*
 * Defines a sealed entity exception that accepts only an UnableToConnectIsServiceInterfaceMessage
 * and forwards it unchanged to BaseEntityException, adding no state of its own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class UnableToConnectIsServiceInterfaceException : BaseEntityException
	{
		public UnableToConnectIsServiceInterfaceException(UnableToConnectIsServiceInterfaceMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
