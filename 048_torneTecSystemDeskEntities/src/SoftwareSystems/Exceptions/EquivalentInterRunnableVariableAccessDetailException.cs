/*
 * Declares a sealed, serializable entity exception whose single constructor accepts an
 * EquivalentInterRunnableVariableAccessDetailMessage and forwards it to BaseEntityException, so
 * the error always carries that message.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class EquivalentInterRunnableVariableAccessDetailException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public EquivalentInterRunnableVariableAccessDetailException( EquivalentInterRunnableVariableAccessDetailMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
