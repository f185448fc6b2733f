namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    ///   Used databasetype in the application.
    /// </summary>
    public enum DBProvider
    {
        /// <summary>
        /// Values are explicit, so they may be stored; do not renumber.
        /// </summary>
        SQLServer = 0,
        Access = 1,
        SQLITE = 2
    }
}
