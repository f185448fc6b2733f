using System;
using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    ///   The class that inherited from this class are Pool Base Trace message.
    /// </summary>
    [Serializable]
    public abstract class PoolBaseTraceMessage : TraceMessage
    {
        /// <summary>
        /// ModuleName is not set here; numbers match PoolModuleInformation.
        /// </summary>
        public PoolBaseTraceMessage(int messageCode, torneTec.Common.MessageHandler.DialogFormat dialogFormat)
        {
            base.MainModuleNumber = 92;
            base.SubModuleNumber = 100;
            base.MessageCode = messageCode;
            base.DialogFormat = dialogFormat;
        }
    }
}
