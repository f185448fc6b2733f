/*
 * Event data wrapping one exception, typed by the generic parameter so handlers read it without
 * casting.
 */
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs
{
    class ExceptionEventArgs<T> : EventArgs where T : Exception
    {
        public T Exception { get; }
        public ExceptionEventArgs(T exception)
        {
            Exception = exception;
        }
    }
}
