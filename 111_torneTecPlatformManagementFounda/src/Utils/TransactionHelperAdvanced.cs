using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Foundation.Messages;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// Runs one platform management transaction with the feature manager: requested (refused when
    /// a running transaction conflicts with it), started, then finished or canceled. Each state
    /// change is announced through the feature manager's transaction control, whose listeners may
    /// refuse it. A transaction still open when the helper is disposed is canceled. Unless silent,
    /// a request refused for a conflict is reported to the user.
    /// </summary>
    public sealed class TransactionHelperAdvanced : IDisposable
    {
        private static readonly TransactionState[] RunningStates =
        {
            TransactionState.Requested, TransactionState.Preparing, TransactionState.Started, TransactionState.Active,
            TransactionState.InTransaction, TransactionState.InProgress, TransactionState.Running,
        };

        private readonly ITransactionState transactionState;
        private readonly ITransactionControl transactionControl;
        private readonly IMessageWrapper messageWrapper;
        private readonly bool silent;
        private readonly Transaction transaction;
        private Guid id = Guid.Empty;

        public TransactionHelperAdvanced(ITransactionState transactionState, TransactionType type, IMessageWrapper messageWrapper, bool silent)
        {
            this.transactionState = transactionState;
            transactionControl = transactionState as ITransactionControl;
            this.messageWrapper = messageWrapper;
            this.silent = silent;
            transaction = new Transaction(type) { Description = TransactionHelper.GetTransactionDescription(type) };
        }

        /// <summary>The transaction this helper runs.</summary>
        public Transaction Transaction => transaction;

        /// <summary>
        /// Requests the transaction for the platforms: refused when the feature manager has no
        /// transaction register or a running transaction conflicts (one of both concerns the whole
        /// platform management, or both touch a common platform), or when a listener refuses it.
        /// </summary>
        public bool RequestTransaction(IEnumerable<string> affectedPlatforms)
        {
            SetAffected(affectedPlatforms);
            if (!(transactionState is ITransactionRegister register))
            {
                return false;
            }

            var conflicting = transactionState.GetTransactions(t => RunningStates.Contains(t.State) && Conflicts(t), true).ToList();
            if (conflicting.Any())
            {
                if (!silent)
                {
                    messageWrapper?.Submit(new ErrorTransactionRefused(transaction.Description,
                        string.Join(", ", conflicting.Select(TransactionHelper.GetTransactionDescription))));
                }

                return false;
            }

            transaction.State = TransactionState.Preparing;
            id = register.AddTransaction(transaction);
            if (!ChangeState(TransactionState.Requested))
            {
                register.RemoveTransaction(id);
                id = Guid.Empty;
                return false;
            }

            return true;
        }

        public bool StartTransaction()
        {
            return StartTransaction(null, null);
        }

        public bool StartTransaction(IEnumerable<string> affectedPlatforms)
        {
            return StartTransaction(affectedPlatforms, null);
        }

        /// <summary>Starts the requested transaction (requesting it first when that was not done); the platforms and description replace the requested ones when given.</summary>
        public bool StartTransaction(IEnumerable<string> affectedPlatforms, string description)
        {
            if (id == Guid.Empty && !RequestTransaction(affectedPlatforms ?? transaction.AffectedPlatforms.Keys.ToList()))
            {
                return false;
            }

            SetAffected(affectedPlatforms);
            SetDescription(description);
            return ChangeState(TransactionState.Started);
        }

        public bool FinishTransaction()
        {
            return End(TransactionState.Finished, null, null);
        }

        public bool FinishTransaction(IEnumerable<string> affectedPlatforms)
        {
            return End(TransactionState.Finished, affectedPlatforms, null);
        }

        public bool FinishTransaction(IEnumerable<string> affectedPlatforms, string description)
        {
            return End(TransactionState.Finished, affectedPlatforms, description);
        }

        public bool CancelTransaction()
        {
            return End(TransactionState.Cancelled, null, null);
        }

        public bool CancelTransaction(IEnumerable<string> affectedPlatforms)
        {
            return End(TransactionState.Cancelled, affectedPlatforms, null);
        }

        public void Dispose()
        {
            if (id != Guid.Empty)
            {
                CancelTransaction();
            }
        }

        private bool End(TransactionState state, IEnumerable<string> affectedPlatforms, string description)
        {
            if (id == Guid.Empty)
            {
                return false;
            }

            SetAffected(affectedPlatforms);
            SetDescription(description);
            if (!ChangeState(state))
            {
                return false;
            }

            ((ITransactionRegister)transactionState).RemoveTransaction(id);
            id = Guid.Empty;
            return true;
        }

        /// <summary>Moves the transaction to the state and announces it; false (and the state kept) when a listener refuses it.</summary>
        private bool ChangeState(TransactionState newState)
        {
            TransactionState oldState = transaction.State;
            transaction.State = newState;
            if (transactionControl != null && !transactionControl.ChangeTransactionState(id, newState))
            {
                transaction.State = oldState;
                return false;
            }

            return true;
        }

        private bool Conflicts(ITransaction other)
        {
            if (ReferenceEquals(other, transaction))
            {
                return false;
            }

            bool otherChecks = (other as Transaction)?.CheckAffected ?? Transaction.GetCheckAffected(other.Type);
            if (!transaction.CheckAffected || !otherChecks)
            {
                return true;
            }

            var mine = new HashSet<string>(transaction.AffectedPlatforms.Keys, StringComparer.OrdinalIgnoreCase);
            return other.AffectedPlatforms != null && other.AffectedPlatforms.Keys.Any(mine.Contains);
        }

        private void SetAffected(IEnumerable<string> affectedPlatforms)
        {
            if (affectedPlatforms != null)
            {
                transaction.AffectedPlatforms = affectedPlatforms.Distinct().ToDictionary(x => x, x => (object)x);
            }
        }

        private void SetDescription(string description)
        {
            if (!string.IsNullOrEmpty(description))
            {
                transaction.Description = description;
            }
        }
    }
}
