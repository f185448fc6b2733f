/*
 * Error message in the standard no-reply dialog format; it defaults to code 1004, or uses any code
 * given as errno.
 */
namespace torneTec.SystemDesk.Components.Pool.Messages
{
    internal class PoolErrorExMessageWithOk : PoolBaseErrorMessage
    {
        public PoolErrorExMessageWithOk()
            : base(1004, torneTec.Common.MessageHandler.DialogFormat.StandardAndNoReply) {}

        public PoolErrorExMessageWithOk(int errno)
            : base(errno, torneTec.Common.MessageHandler.DialogFormat.StandardAndNoReply) {}
    }
}
