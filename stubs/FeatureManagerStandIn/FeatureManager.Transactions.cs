// Stand-in for the feature manager's transaction control and product settings: it keeps the
// transactions the providers request, tells its listeners when one changes state, and keeps the
// user's product settings in memory.
using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace FeatureManagerStandIn
{
    public partial class FeatureManager : ITransactionControl, ITransactionStateEvents, IProductSettingsProviderInternal, IProductSettingsWriterInternal
    {
        private readonly Dictionary<Guid, TransactionState> transactionStates = new Dictionary<Guid, TransactionState>();

        public event EventHandler<TransactionStateEventArgs> TransactionStateChanging;

        public event EventHandler<TransactionStateEventArgs> TransactionStateChanged;

        /// <summary>Every state change of the transactions, as "Type: Old -> New".</summary>
        public List<string> TransactionLog { get; } = new List<string>();

        /// <summary>The product settings by section and name.</summary>
        public Dictionary<string, object> Settings { get; } = new Dictionary<string, object>();

        public Guid AddTransaction(ITransaction transaction)
        {
            var id = Guid.NewGuid();
            Transactions[id] = transaction;
            transactionStates[id] = transaction.State;
            TransactionLog.Add(transaction.Type + ": " + transaction.State);
            return id;
        }

        public bool ChangeTransactionState(Guid transaction, TransactionState newState)
        {
            if (!Transactions.TryGetValue(transaction, out var t))
            {
                return false;
            }

            var args = new TransactionStateEventArgs(t.Type, transactionStates[transaction], newState);
            TransactionStateChanging?.Invoke(this, args);
            transactionStates[transaction] = newState;
            TransactionLog.Add(t.Type + ": " + args.OldValue + " -> " + newState);
            TransactionStateChanged?.Invoke(this, args);
            return true;
        }

        public object ReadSetting(string section, string name, object valueDefault, Type type)
        {
            return Settings.TryGetValue(section + "\\" + name, out var value) ? Convert.ChangeType(value, type) : valueDefault;
        }

        public void WriteSetting(string section, string name, object value)
        {
            Settings[section + "\\" + name] = value;
        }
    }
}
