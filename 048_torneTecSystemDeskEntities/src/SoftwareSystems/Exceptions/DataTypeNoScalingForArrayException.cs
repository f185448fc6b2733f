/*
 * Declares a sealed, serializable entity exception that wraps a DataTypeNoScalingForArrayMessage
 * via BaseEntityException; note that this message is built with Warning severity rather than
 * Error.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataTypeNoScalingForArrayException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataTypeNoScalingForArrayException( DataTypeNoScalingForArrayMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
