using System;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Transaction
{
    /// <summary>
    /// Begins a transaction on construction and ends it on Dispose, for use in a using block.
    /// </summary>
    public sealed class TransactionScope : IDisposable
    {
        private ITransaction transaction;

        public TransactionScope(ITransaction transaction)
            : this(transaction, false)
        {
        }

        public TransactionScope(ITransaction transaction, bool undoRequested)
        {
            this.transaction = transaction;
            transaction.BeginTransaction(undoRequested);
        }

        /// <summary>What the ended transaction left to undo; set by Dispose.</summary>
        public IUndo Undo { get; private set; }

        public void Dispose()
        {
            if (transaction != null)
            {
                Undo = transaction.EndTransaction();
                transaction = null;
            }
        }
    }
}
