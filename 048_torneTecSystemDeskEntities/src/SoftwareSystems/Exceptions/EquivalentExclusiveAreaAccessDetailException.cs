/*
 * Declares a sealed, serializable entity exception wrapping an
 * EquivalentExclusiveAreaAccessDetailMessage, built from a runnable name and an exclusive area
 * name, and forwards that message to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class EquivalentExclusiveAreaAccessDetailException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public EquivalentExclusiveAreaAccessDetailException( EquivalentExclusiveAreaAccessDetailMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
