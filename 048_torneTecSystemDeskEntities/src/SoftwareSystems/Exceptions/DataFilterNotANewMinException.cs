/*
 * Declares a sealed, serializable entity exception whose only constructor takes a
 * DataFilterNotANewMinMessage and passes it to BaseEntityException, pairing this error with that
 * message.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataFilterNotANewMinException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataFilterNotANewMinException( DataFilterNotANewMinMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
