/*
 * Declares a sealed, serializable entity exception wrapping a
 * DataTypeNotDefinedForStructureElementMessage, which itself needs the data type and structure
 * element entities before this exception can be created.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataTypeNotDefinedForStructureElementException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataTypeNotDefinedForStructureElementException( DataTypeNotDefinedForStructureElementMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
