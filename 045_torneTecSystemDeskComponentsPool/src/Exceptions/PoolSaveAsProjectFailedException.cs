using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when SaveAs Project failed
    [Serializable]
    public class PoolSaveAsProjectFailedException : PoolBaseException
    {
        /// <summary>
        /// Carries no message or reason.
        /// </summary>
        public PoolSaveAsProjectFailedException() {}
    }
}
