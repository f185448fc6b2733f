using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when a stored revision is higher than supported
    [Serializable]
    public class ProjectVersionTooHighException : PoolBaseException
    {
        /// <summary>
        /// The message describes the stored revision that was too high.
        /// </summary>
        public ProjectVersionTooHighException(string msg) : base(msg) {}
    }
}
