/*
 * Public error message that passes any code and dialog format straight to the pool error base.
 */
namespace torneTec.SystemDesk.Components.Pool.Messages
{
    public class PoolErrorMessage : PoolBaseErrorMessage
    {
        public PoolErrorMessage(int messageCode, torneTec.Common.MessageHandler.DialogFormat dialogFormat)
            : base(messageCode, dialogFormat) {}
    }
}
