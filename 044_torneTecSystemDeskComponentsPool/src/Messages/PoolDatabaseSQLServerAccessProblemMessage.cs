using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Warning message that notifies problems with logon the special SQL Server version by special pool.
    /// </summary>
    public sealed class PoolDatabaseSQLServerAccessProblemMessage : PoolBaseSevereErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolDatabaseSQLServerAccessProblemMessage"/> object.
        /// </summary>
        public PoolDatabaseSQLServerAccessProblemMessage():base(1015, DialogFormat.ADialogIsAlwaysShowed)
        {
        }        
    }
}
