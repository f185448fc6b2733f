/*
 * Declares a sealed, serializable entity exception whose single constructor accepts a
 * DataFilterNotAnOneEyeryNOccurenceMessage and hands it to BaseEntityException, so raising it
 * requires building that message first.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataFilterNotAnOneEyeryNOccurenceException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataFilterNotAnOneEyeryNOccurenceException( DataFilterNotAnOneEyeryNOccurenceMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
