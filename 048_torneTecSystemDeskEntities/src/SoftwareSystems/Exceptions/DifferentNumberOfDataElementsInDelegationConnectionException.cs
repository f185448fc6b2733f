/*
 * Declares a sealed, serializable entity exception wrapping a
 * DifferentNumberOfDataElementsInDelegationConnectionMessage, which is built from the two
 * sender-receiver interface names being compared; the message goes to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DifferentNumberOfDataElementsInDelegationConnectionException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DifferentNumberOfDataElementsInDelegationConnectionException( DifferentNumberOfDataElementsInDelegationConnectionMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
