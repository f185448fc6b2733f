/*
 * Declares a sealed, serializable entity exception whose single constructor accepts a
 * DataTypePartArrayWidthDefinedForTypeElementMessage and forwards it to BaseEntityException, so
 * the error always carries that message.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataTypePartArrayWidthDefinedForTypeElementException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataTypePartArrayWidthDefinedForTypeElementException( DataTypePartArrayWidthDefinedForTypeElementMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
