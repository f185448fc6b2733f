using torneTec.SystemDesk.Core;
using System;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Message that show the trace output of unhandles exceptions.
    /// </summary>
    public sealed class PoolUnhandledExceptionTraceMessage : PoolBaseErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolUnhandledExceptionTraceMessage"/> object.
        /// </summary>
        /// <param name="ex">Exception object.</param>
        /// <param name="dlgFormat">Dialogformat for including in the log file or/and displaying a dialog window.</param>
        public PoolUnhandledExceptionTraceMessage(Exception ex, DialogFormat dlgFormat)
            : base(1002, dlgFormat)
        {
            // The full ToString output, with stack trace, becomes the parameter; ex must not be
            // null.
            this.AddParameter(ex.ToString());
        }
    }
}
