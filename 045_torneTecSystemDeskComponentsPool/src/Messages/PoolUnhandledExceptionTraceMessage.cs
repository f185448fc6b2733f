/*
 * Error message with code 1002 whose only parameter is the exception's full ToString text; ex must
 * not be null.
 */
using System;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    internal class PoolUnhandledExceptionTraceMessage : PoolBaseErrorMessage
    {
        public PoolUnhandledExceptionTraceMessage(
            Exception ex, torneTec.Common.MessageHandler.DialogFormat dlgFormat)
            : base(1002, dlgFormat)
        {
            AddParameter(ex.ToString());
        }
    }
}
