/*
 * Error message with code 1, shown in the standard no-reply dialog format.
 */
namespace torneTec.SystemDesk.Components.Pool.Messages
{
    internal class OpenDBErrorMessage : PoolBaseErrorMessage
    {
        public OpenDBErrorMessage()
            : base(1, torneTec.Common.MessageHandler.DialogFormat.StandardAndNoReply) {}
    }
}
