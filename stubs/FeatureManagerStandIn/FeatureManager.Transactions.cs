// Stand-in for the desktop application's feature manager (continued): its register of platform
// management transactions and its global state manager (online state, measurement).
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace FeatureManagerStandIn
{
    public partial class FeatureManager : ITransactionRegister
    {
        /// <summary>The host's global states (its "GlobalStateManager" feature).</summary>
        public GlobalStates GlobalStates { get; } = new GlobalStates();

        /// <summary>The transactions of this host; those of other clients are among them (kept in the same register).</summary>
        public IEnumerable<ITransaction> GetTransactions(Func<ITransaction, bool> condition, bool includeExternal) => GetTransactions(condition);

        public Guid AddTransaction(ITransaction transaction)
        {
            var id = Guid.NewGuid();
            Transactions[id] = transaction;
            return id;
        }

        public void RemoveTransaction(Guid transaction)
        {
            Transactions.Remove(transaction);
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
