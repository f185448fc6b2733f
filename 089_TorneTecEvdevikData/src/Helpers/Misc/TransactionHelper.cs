using System;

namespace TorneTec.Evdevik.Data.Helpers.Misc
{
    /// <summary>
    /// Opens transactions that end with a using block.
    /// </summary>
    public static class TransactionHelper
    {
        /// <summary>
        /// Starts a read transaction on <paramref name="access"/> unless reading is already
        /// allowed; disposing the result ends only a transaction started here.
        /// </summary>
        public static IDisposable CreateReadTransactionSafe(Access access)
        {
            var aspect = access.TransactionAspect;
            var transaction = aspect.CanRead() ? null : aspect.StartReadTransaction();
            return new ReadScope(aspect, transaction);
        }

        private sealed class ReadScope : IDisposable
        {
            private readonly TransactionAspect aspect;
            private IAccessTransaction transaction;

            public ReadScope(TransactionAspect aspect, IAccessTransaction transaction)
            {
                this.aspect = aspect;
                this.transaction = transaction;
            }

            public void Dispose()
            {
                if (transaction != null)
                {
                    aspect.EndReadTransaction(transaction);
                    transaction = null;
                }
            }
        }
    }
}
