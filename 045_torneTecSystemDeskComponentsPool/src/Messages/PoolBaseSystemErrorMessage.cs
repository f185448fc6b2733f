using System;
using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    ///   The class that inherited from this class are Pool Base System Error message.
    /// </summary>
    [Serializable]
    public abstract class PoolBaseSystemErrorMessage : SystemErrorMessage
    {
        /// <summary>
        /// ModuleName is not set here; numbers match PoolModuleInformation.
        /// </summary>
        public PoolBaseSystemErrorMessage(int messageCode, torneTec.Common.MessageHandler.DialogFormat dialogFormat)
        {
            base.MainModuleNumber = 92;
            base.SubModuleNumber = 100;
            base.MessageCode = messageCode;
            base.DialogFormat = dialogFormat;
        }
    }
}
