/*
 * Error message with code 1003, shown in the retry/cancel dialog format.
 */
namespace torneTec.SystemDesk.Components.Pool.Messages
{
    internal class PoolErrorExMessageWithRetry : PoolBaseErrorMessage
    {
        public PoolErrorExMessageWithRetry()
            : base(1003, torneTec.Common.MessageHandler.DialogFormat.StandardRetryCancel) {}
    }
}
