/*
 * Declares a sealed, serializable entity exception wrapping an EquivalentDataAccessDetailMessage,
 * built from a runnable name and an interface element name, and forwards it to
 * BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class EquivalentDataAccessDetailException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public EquivalentDataAccessDetailException( EquivalentDataAccessDetailMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
