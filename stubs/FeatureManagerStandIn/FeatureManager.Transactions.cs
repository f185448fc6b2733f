// Stand-in for the feature manager's transaction control and register, product settings and global
// state manager: it keeps the transactions the providers request, tells its listeners when one changes
// state, keeps the user's product settings in memory and the host's global states (online state,
// measurement).
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace FeatureManagerStandIn
{
    public partial class FeatureManager : ITransactionControl, ITransactionStateEvents, IProductSettingsProviderInternal, IProductSettingsWriterInternal, ITransactionRegister
    {
        private readonly Dictionary<Guid, TransactionState> transactionStates = new Dictionary<Guid, TransactionState>();

        public event EventHandler<TransactionStateEventArgs> TransactionStateChanging;

        public event EventHandler<TransactionStateEventArgs> TransactionStateChanged;

        /// <summary>Every state change of the transactions, as "Type: Old -> New".</summary>
        public List<string> TransactionLog { get; } = new List<string>();

        /// <summary>The product settings by section and name.</summary>
        public Dictionary<string, object> Settings { get; } = new Dictionary<string, object>();

        /// <summary>The host's global states (its "GlobalStateManager" feature).</summary>
        public GlobalStates GlobalStates { get; } = new GlobalStates();

        /// <summary>The transactions of this host; those of other clients are among them (kept in the same register).</summary>
        public IEnumerable<ITransaction> GetTransactions(Func<ITransaction, bool> condition, bool includeExternal) => GetTransactions(condition);

        public void RemoveTransaction(Guid transaction)
        {
            Transactions.Remove(transaction);
            transactionStates.Remove(transaction);
        }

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
            if (args.Cancel)
            {
                TransactionLog.Add(t.Type + ": " + newState + " refused");
                return false;
            }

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

    /// <summary>The host's global states by kind (values as the states' ints); changes are told to the listeners.</summary>
    public class GlobalStates : IGlobalStateProvider
    {
        private readonly Dictionary<GlobalState, int> states = new Dictionary<GlobalState, int>();

        public event GlobalStateEventHandler StateChanged;

        public void GetGlobalState(GlobalState state, out int value)
        {
            states.TryGetValue(state, out value);
        }

        public void SetGlobalState(GlobalState state, int value)
        {
            states[state] = value;
            var args = new GlobalStateEventArgs(state, value);
            StateChanged?.Invoke(this, ref args);
        }
    }
}
