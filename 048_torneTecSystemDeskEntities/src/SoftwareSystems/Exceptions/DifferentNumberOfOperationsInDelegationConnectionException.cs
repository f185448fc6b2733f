/*
 * Declares a sealed, serializable entity exception wrapping a
 * DifferentNumberOfOperationsInDelegationConnectionMessage, which is built from the two
 * client-server interface names being compared; the message goes to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DifferentNumberOfOperationsInDelegationConnectionException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DifferentNumberOfOperationsInDelegationConnectionException( DifferentNumberOfOperationsInDelegationConnectionMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
