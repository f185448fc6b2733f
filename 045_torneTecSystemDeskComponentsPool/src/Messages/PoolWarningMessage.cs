/*
 * Public warning message that passes any code and dialog format to the pool warning base, which
 * sets module numbers 92 and 100.
 */
using System;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    ///   Warning Message for Pool.
    /// </summary>
    [Serializable]
    public class PoolWarningMessage : PoolBaseWarningMessage
    {
        public PoolWarningMessage(int messageCode, torneTec.Common.MessageHandler.DialogFormat dialogFormat)
            : base(messageCode, dialogFormat) {}
    }
}
