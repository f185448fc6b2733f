/*
 * Defines a sealed entity exception bound to TypeEqualInterfacesForDelegationPortMessage; it
 * forwards that error-severity message, with its linked port entity, to BaseEntityException and
 * adds no state.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using global::torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

	public sealed class TypeEqualInterfacesForDelegationPortException : BaseEntityException
	{
		public TypeEqualInterfacesForDelegationPortException(TypeEqualInterfacesForDelegationPortMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
