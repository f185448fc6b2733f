/*
 * Declares a sealed, serializable entity exception whose only constructor takes a
 * DataFilterNotAnXMessage and passes it to BaseEntityException, pairing this error with that
 * message.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataFilterNotAnXException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataFilterNotAnXException( DataFilterNotAnXMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
