/*
 * Defines a sealed entity exception that accepts any RawMessage and passes it unchanged to
 * BaseEntityException. Unlike most of its sibling exceptions, its constructor is not tied to one
 * message class.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class CheckConvertAtomicSoftwareComponentPartToCompositionException : BaseEntityException
	{
		public CheckConvertAtomicSoftwareComponentPartToCompositionException(RawMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
