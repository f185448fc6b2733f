using System;
using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    ///   The class that inherited from this class are Pool Base Error message.
    /// </summary>
    [Serializable]
    public abstract class PoolBaseErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Module numbers 92 and 100 match PoolModuleInformation; only this base also sets
        /// ModuleName.
        /// </summary>
        public PoolBaseErrorMessage(int messageCode, torneTec.Common.MessageHandler.DialogFormat dialogFormat)
        {
            base.ModuleName = "PersistenceManager.Pool";
            base.MainModuleNumber = 92;
            base.SubModuleNumber = 100;
            base.MessageCode = messageCode;
            base.DialogFormat = dialogFormat;
        }
    }
}
