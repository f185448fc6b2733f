/*
 * Declares a sealed, serializable entity exception whose single constructor accepts a
 * DataFilterNotAnOneEyeryNPeriodMessage and hands it to BaseEntityException, so raising it
 * requires building that message first.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    [Serializable]
    public sealed class DataFilterNotAnOneEyeryNPeriodException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
	    public DataFilterNotAnOneEyeryNPeriodException( DataFilterNotAnOneEyeryNPeriodMessage correspondingMessage )
            : base( correspondingMessage )
        {
        }
    }
}
