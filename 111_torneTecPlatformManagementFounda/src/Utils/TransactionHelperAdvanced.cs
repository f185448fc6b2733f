using System.Collections.Generic;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// A <see cref="TransactionHelper"/> that tells the user when the transaction is refused
    /// (unless silent) and can be cancelled without naming the platforms again.
    /// </summary>
    public class TransactionHelperAdvanced : TransactionHelper
    {
        private readonly IMessageWrapper messageWrapper;
        private readonly bool silent;
        private readonly TransactionType type;

        public TransactionHelperAdvanced(ITransactionState transactionState, TransactionType type, IMessageWrapper messageWrapper, bool silent)
            : base(transactionState, type)
        {
            this.type = type;
            this.messageWrapper = messageWrapper;
            this.silent = silent;
        }

        public new bool RequestTransaction(IEnumerable<string> platforms)
        {
            bool granted = base.RequestTransaction(platforms);
            if (!granted && !silent && messageWrapper != null)
            {
                messageWrapper.Submit(new TransactionRefused(GetTransactionDescription(type), string.Join(", ", platforms)));
            }

            return granted;
        }

        public void CancelTransaction()
        {
            CancelTransaction(new string[0]);
        }

        /// <summary>The transaction (first parameter) cannot run now: another one holds the platforms (second parameter).</summary>
        private sealed class TransactionRefused : BaseMessage
        {
            public TransactionRefused(string transaction, string platforms) : base(Severity.Warning)
            {
                ModuleName = "Platform Management";
                MainModuleNumber = PlatformManagementConstants.s_PlatformManagement;
                DialogFormat = DialogFormat.OK;
                AddParameter(transaction);
                AddParameter(platforms);
            }
        }
    }
}
