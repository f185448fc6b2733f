using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when no project is loaded
    [Serializable]
    public class NoProjectExistsException : PoolBaseException
    {
        /// <summary>
        /// Carries only a message; no reason code.
        /// </summary>
        public NoProjectExistsException(string msg) : base(msg) {}
    }
}
