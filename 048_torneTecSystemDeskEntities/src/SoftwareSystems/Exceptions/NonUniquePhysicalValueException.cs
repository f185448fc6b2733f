/*
 * Defines a sealed entity exception whose constructor takes only a NonUniquePhysicalValueMessage,
 * so the severity, code and offending value it reports all come from that message through
 * BaseEntityException.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class NonUniquePhysicalValueException : BaseEntityException
	{
		public NonUniquePhysicalValueException(NonUniquePhysicalValueMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
