using System.Text.RegularExpressions;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>The descriptions of transactions shown to the user and to other clients.</summary>
    public partial class TransactionHelper
    {
        /// <summary>The type's name in words, e.g. "Firmware Update" for FirmwareUpdate.</summary>
        public static string GetTransactionDescription(TransactionType type)
        {
            return Regex.Replace(type.ToString(), "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        /// <summary>The transaction's own description when it has one, else its type's.</summary>
        public static string GetTransactionDescription(ITransaction transaction)
        {
            var described = transaction as Transaction;
            return string.IsNullOrEmpty(described?.Description) ? GetTransactionDescription(transaction.Type) : described.Description;
        }
    }
}
