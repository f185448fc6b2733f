using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when save project failed
    [Serializable]
    public class PoolSaveProjectFailedException : PoolBaseException
    {
        public PoolSaveProjectFailedException() {}

        /// <summary>
        /// Overload for callers that want a descriptive message.
        /// </summary>
        public PoolSaveProjectFailedException(string message) : base(message) {}
    }
}
