using System;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    ///   Contains information about the Pool module.
    /// </summary>
    [Serializable]
    public sealed class PoolModuleInformation
    {
        /// <summary>
        /// These values are repeated as literals in the message base classes and must agree.
        /// </summary>
        public const string ModuleName = "PersistenceManager.Pool";
        public const int MainModuleNumber = 92;
        public const int SubModuleNumber = 100;
    }
}
