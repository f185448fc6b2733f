using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when close project failed
    [Serializable]
    public class PoolCloseProjectFailedException : PoolBaseException
    {
        /// <summary>
        /// Carries no message or reason.
        /// </summary>
        public PoolCloseProjectFailedException() {}
    }
}
