/*
 * Turns an exception into a PoolUnhandledException that holds the exception's ToString text. It
 * also submits a trace-only message about the exception through MessageForwarder. Each method
 * returns the new exception instead of throwing it, so the caller decides whether to throw.
 */
using System;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.Pool.Exceptions;
using torneTec.SystemDesk.Components.Pool.Messages;

namespace torneTec.SystemDesk.Components.Pool
{
    public static class WilsonExceptionHandler
    {
        public static PoolUnhandledException handleExceptionTrace(Exception ex)
        {
            PoolUnhandledException poolException = null;
            // If creating or submitting the trace message throws, the exception returned here
            // describes that second failure instead of the original one.
            try
            {
                poolException = new PoolUnhandledException(ex.ToString());
                MessageForwarder.Submit(new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.TraceOnly));
            }
            catch (Exception e2)
            {
                poolException = new PoolUnhandledException(e2.ToString());
            }
            return poolException;
        }

        public static PoolUnhandledException handleExceptionWithOk(int errno, Exception ex)
        {
            var poolException = new PoolUnhandledException(ex.ToString());
            // Unlike handleExceptionTrace, this method does not catch failures in Submit, so they
            // reach the caller and no exception is returned.
            MessageForwarder.Submit(new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.TraceOnly));
            return poolException;
        }

        public static PoolUnhandledException handleExceptionWithOk(Exception ex)
        {
            var poolException = new PoolUnhandledException(ex.ToString());
            MessageForwarder.Submit(new PoolUnhandledExceptionTraceMessage(ex, DialogFormat.TraceOnly));
            return poolException;
        }
    }
}
