/*
 * Defines a sealed entity exception bound to
 * UnableToCreateConnectedDelegationPortForLocalCalibrationInterfacesMessage; it carries that
 * message's assembly port and calibration interface names through BaseEntityException unchanged.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class UnableToCreateConnectedDelegationPortForLocalCalibrationInterfacesException : BaseEntityException
	{
		public UnableToCreateConnectedDelegationPortForLocalCalibrationInterfacesException(UnableToCreateConnectedDelegationPortForLocalCalibrationInterfacesMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
