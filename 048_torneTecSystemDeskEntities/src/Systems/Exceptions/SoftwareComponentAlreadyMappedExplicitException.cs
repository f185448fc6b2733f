/*
 * Defines a sealed entity exception bound to SoftwareComponentAlreadyMappedExplicitMessage; it
 * forwards that error message, with its swcName and ecuName parameters, to BaseEntityException
 * unchanged.
 */
namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.Systems.Messages;

	public sealed class SoftwareComponentAlreadyMappedExplicitException : BaseEntityException
	{
		public SoftwareComponentAlreadyMappedExplicitException(SoftwareComponentAlreadyMappedExplicitMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
