/*
 * Defines an internal, unsealed entity exception that hands any RawMessage straight to
 * BaseEntityException for reporting.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Core;

	internal class FaultyConnectionException : BaseEntityException
	{
		public FaultyConnectionException(RawMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
