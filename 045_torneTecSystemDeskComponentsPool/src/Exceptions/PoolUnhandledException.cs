using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when an unhandled Exception occures
    [Serializable]
    public class PoolUnhandledException : PoolBaseException
    {
        /// <summary>
        /// The message holds the full text of the wrapped exception.
        /// </summary>
        public PoolUnhandledException(string msg) : base(msg) {}
    }
}
