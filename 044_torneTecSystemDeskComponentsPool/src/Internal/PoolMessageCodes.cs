namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    /// Codes of the pool's messages that the project handler submits (module PersistenceManager.Pool).
    /// </summary>
    internal static class PoolMessageCodes
    {
        /// <summary>No project element in the opened database.</summary>
        internal const int NoProjectFound = 1001;

        /// <summary>The template itself was chosen to be opened: a new project is to be created instead.</summary>
        internal const int ConfirmCreateNew = 1005;

        /// <summary>The database server is not installed.</summary>
        internal const int SqlServerNotInstalled = 1010;
    }
}
