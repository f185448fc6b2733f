using System;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    /// Monitors and begins a new data base transaction, if none is running.
    /// Commits the transaction on disposal.
    /// </summary>
    internal sealed class ContextTransactionMonitor : IDisposable
    {
        private readonly bool isContextReadOnly;

        /// <summary>
        /// initializes a new instance of the <see cref="ContextTransactionMonitor"/> class.
        /// </summary>
        internal ContextTransactionMonitor()
        {
            // The state is captured on entry so that Dispose only commits a transaction this
            // monitor began itself. A monitor nested inside an open transaction leaves the commit
            // to the outer owner.
            isContextReadOnly = DBConnectionHelper.Context.ReadOnly;

            if (isContextReadOnly)
            {
                DBConnectionHelper.Context.TransactionBegin();
            }
        }

        ///<summary>
        ///Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        ///</summary>
        public void Dispose()
        {
            // If the context became read-only again before disposal, the transaction was already
            // committed and no second commit is made.
            if (isContextReadOnly && !DBConnectionHelper.Context.ReadOnly)
            {
                DBConnectionHelper.Context.TransactionCommit();
            }
        }
    }
}
