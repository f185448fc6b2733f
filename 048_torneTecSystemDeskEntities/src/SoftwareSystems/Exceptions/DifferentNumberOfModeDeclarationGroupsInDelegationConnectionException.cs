/*
 * Declares a sealed, serializable entity exception wrapping a
 * DifferentNumberOfModeDeclarationGroupsInDelegationConnectionMessage, which is built from the two
 * mode switch interface names being compared; the message goes to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DifferentNumberOfModeDeclarationGroupsInDelegationConnectionException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DifferentNumberOfModeDeclarationGroupsInDelegationConnectionException( DifferentNumberOfModeDeclarationGroupsInDelegationConnectionMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
