/*
 * Wraps one transaction against a host that may offer transaction state and control.
 * RequestTransaction checks the host's running transactions for platform conflicts, then registers
 * a new Transaction and keeps its id. Later state changes go through ChangeState, which tells the
 * host and rolls back locally if the host refuses. The helper holds one transaction at a time, and
 * requesting again replaces the reference. Without the host interfaces, the checks and
 * notifications are skipped and only the local state changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// One transaction of a provider on platforms, held in a using block: requested (refused while
    /// another running transaction of the host holds one of the platforms, or holds all as an
    /// exclusive transaction without platforms), started, then finished or cancelled; disposing
    /// cancels a transaction that did not end.
    /// </summary>
    public partial class TransactionHelper : IDisposable
    {
        /// <summary>
        /// States counted as still running. The conflict check uses them, and so does Dispose,
        /// which aborts a transaction in any of them, even one that was only requested.
        /// </summary>
        private static readonly TransactionState[] RunningStates =
        {
            TransactionState.Requested, TransactionState.Preparing, TransactionState.Started, TransactionState.Active,
            TransactionState.InTransaction, TransactionState.InProgress, TransactionState.Running, TransactionState.RunningShouldFail,
        };

        private readonly ITransactionState transactionState;
        private readonly ITransactionControl transactionControl;
        private readonly TransactionType type;
        private Transaction transaction;
        private Guid transactionId;

        /// <param name="featureManager">The host (its transaction state and control).</param>
        public TransactionHelper(object featureManager, TransactionType type)
        {
            // Either cast gives null when the host doesn't implement that interface.
            transactionState = featureManager as ITransactionState;
            transactionControl = featureManager as ITransactionControl;
            this.type = type;
        }

        public bool RequestTransaction(IEnumerable<string> platforms)
        {
            var names = platforms.ToList();
            // The request is refused when any host transaction in a running state conflicts.
            // Example: a running transaction on "PF1" blocks a request for "pf1" and "PF2",
            // because names compare case-insensitively.
            if (transactionState != null && transactionState.GetTransactions(t => RunningStates.Contains(t.State) && Conflicts(t, names)).Any())
            {
                return false;
            }

            transaction = new Transaction(type);
            // The platform names become the keys; the values stay null.
            names.ForEach(name => transaction.AffectedPlatforms[name] = null);
            transactionId = transactionControl != null ? transactionControl.AddTransaction(transaction) : Guid.NewGuid();
            // An empty id from the host means it refused the transaction.
            return transactionId != Guid.Empty;
        }

        public bool StartTransaction(IEnumerable<string> platforms)
        {
            // Only a requested transaction can start, so a second call fails.
            return transaction != null && transaction.State == TransactionState.Requested && ChangeState(TransactionState.Started);
        }

        public void FinishTransaction(IEnumerable<string> platforms)
        {
            ChangeState(TransactionState.Finished);
        }

        public void CancelTransaction(IEnumerable<string> platforms)
        {
            ChangeState(TransactionState.Aborted);
        }

        public void Dispose()
        {
            if (transaction != null && RunningStates.Contains(transaction.State))
            {
                ChangeState(TransactionState.Aborted);
            }
        }

        private bool ChangeState(TransactionState newState)
        {
            if (transaction == null)
            {
                return false;
            }

            TransactionState oldState = transaction.State;
            transaction.State = newState;
            // The local state is set before asking the host and reset to the old one when the host
            // declines, so both sides agree afterwards.
            if (transactionControl != null && !transactionControl.ChangeTransactionState(transactionId, newState))
            {
                transaction.State = oldState;
                return false;
            }

            return true;
        }

        private static bool Conflicts(ITransaction running, IList<string> platforms)
        {
            // A transaction that is not of this class, or that names no platforms, conflicts only
            // when it is exclusive.
            var affected = (running as Transaction)?.AffectedPlatforms.Keys;
            if (affected == null || affected.Count == 0)
            {
                return running.Type == TransactionType.Exclusive;
            }

            return affected.Intersect(platforms, StringComparer.OrdinalIgnoreCase).Any();
        }
    }
}
