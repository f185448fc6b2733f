/*
 * Declares a sealed, serializable entity exception, placed in the Messages namespace, that passes
 * a DisabledModeForMissingInterfaceMessage straight to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public sealed class DisabledModeForMissingInterfaceException : torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.BaseEntityException
    {
        public DisabledModeForMissingInterfaceException(DisabledModeForMissingInterfaceMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
