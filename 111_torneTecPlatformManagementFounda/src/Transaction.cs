using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>
    /// A platform management transaction: its type and state, the platforms it touches, whether
    /// those are checked against other transactions, and the client (name, process) that runs it.
    /// Derived transactions may keep these values elsewhere (an activity token of the service).
    /// </summary>
    public class Transaction : ITransaction
    {
        private IDictionary<string, object> affectedPlatforms = new Dictionary<string, object>();

        public Transaction(TransactionType type)
        {
            Type = type;
            State = TransactionState.Requested;
            CheckAffected = GetCheckAffected(type);
            Description = string.Empty;
        }

        public TransactionType Type { get; }

        public TransactionState State { get; set; }

        public virtual IDictionary<string, object> AffectedPlatforms
        {
            get { return affectedPlatforms; }
            set { affectedPlatforms = value; }
        }

        /// <summary>Whether the affected platforms are checked for conflicts with other transactions.</summary>
        public virtual bool CheckAffected { get; set; }

        public virtual string Client { get; set; }

        public virtual string Description { get; set; }

        public virtual int ProcessID { get; set; }

        /// <summary>
        /// Transactions that concern one or some platforms conflict only on those platforms; those
        /// that concern the whole platform management (refreshing, recent hardware, removing
        /// platforms) conflict with every other one.
        /// </summary>
        public static bool GetCheckAffected(TransactionType type)
        {
            switch (type)
            {
                case TransactionType.Refresh:
                case TransactionType.RefreshPlatforms:
                case TransactionType.RecentHardware:
                case TransactionType.RemovePlatforms:
                    return false;
                default:
                    return true;
            }
        }
    }
}
