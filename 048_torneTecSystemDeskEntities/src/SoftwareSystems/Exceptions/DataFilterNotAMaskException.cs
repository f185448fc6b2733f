/*
 * Declares a sealed, serializable entity exception whose only constructor takes a
 * DataFilterNotAMaskMessage and passes it straight to BaseEntityException, so the error always
 * carries that message.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataFilterNotAMaskException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataFilterNotAMaskException( DataFilterNotAMaskMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
