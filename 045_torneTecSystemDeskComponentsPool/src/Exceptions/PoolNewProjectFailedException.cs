using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when new project failed
    [Serializable]
    public class PoolNewProjectFailedException : PoolBaseException
    {
        /// <summary>
        /// Carries no message or reason.
        /// </summary>
        public PoolNewProjectFailedException() {}
    }
}
