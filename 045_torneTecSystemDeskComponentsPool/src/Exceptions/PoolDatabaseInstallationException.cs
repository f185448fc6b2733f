using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the PoolManager when installation of database fails
    [Serializable]
    public class PoolDatabaseInstallationException : PoolBaseException
    {
        /// <summary>
        /// Carries only a message describing the installation failure.
        /// </summary>
        public PoolDatabaseInstallationException(string msg) : base(msg) {}
    }
}
