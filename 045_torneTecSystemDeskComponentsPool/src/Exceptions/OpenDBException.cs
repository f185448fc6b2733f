using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when a error occurs while opening a database
    [Serializable]
    public class OpenDBException : PoolBaseException
    {
        /// <summary>
        /// Carries only a message describing the open failure.
        /// </summary>
        public OpenDBException(string msg) : base(msg) {}
    }
}
