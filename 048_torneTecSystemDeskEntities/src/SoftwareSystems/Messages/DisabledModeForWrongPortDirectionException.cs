/*
 * Declares a sealed, serializable entity exception, placed in the Messages namespace, that passes
 * a DisabledModeForWrongPortDirectionMessage straight to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public sealed class DisabledModeForWrongPortDirectionException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
        public DisabledModeForWrongPortDirectionException(DisabledModeForWrongPortDirectionMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
