using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.Foundation.Messages
{
    /// <summary>Error with the refused transaction's description and those of the running ones it conflicts with.</summary>
    public class ErrorTransactionRefused : BaseMessage
    {
        public ErrorTransactionRefused(string transaction, string running)
            : base(Severity.Error)
        {
            base.ModuleName = "Platform Management";
            base.MainModuleNumber = 6;
            base.SubModuleNumber = 1800;
            base.MessageCode = 2;
            base.DialogFormat = DialogFormat.MessageBox;
            base.AddParameter(transaction);
            base.AddParameter(running);
        }
    }
}
