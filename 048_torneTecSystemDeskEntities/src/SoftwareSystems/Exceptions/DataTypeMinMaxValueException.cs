/*
 * Declares a sealed, serializable entity exception whose only constructor takes a
 * DataTypeMinMaxValueMessage and passes it to BaseEntityException, pairing this error with that
 * message.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataTypeMinMaxValueException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataTypeMinMaxValueException( DataTypeMinMaxValueMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
