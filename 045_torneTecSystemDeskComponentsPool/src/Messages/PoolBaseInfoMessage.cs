using System;
using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    ///   The class that inherited from this class are Pool Base Info message.
    /// </summary>
    [Serializable]
    public abstract class PoolBaseInfoMessage : InfoMessage
    {
        /// <summary>
        /// ModuleName is not set here, unlike the error base.
        /// </summary>
        public PoolBaseInfoMessage(int messageCode, torneTec.Common.MessageHandler.DialogFormat dialogFormat)
        {
            base.MainModuleNumber = 92;
            base.SubModuleNumber = 100;
            base.MessageCode = messageCode;
            base.DialogFormat = dialogFormat;
        }
    }
}
