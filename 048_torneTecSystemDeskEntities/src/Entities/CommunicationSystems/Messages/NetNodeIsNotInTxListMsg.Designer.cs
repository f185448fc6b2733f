using torneTec.Common.MessageHandler;

namespace Entities.CommunicationSystems.Messages
{
    public class NetNodeIsNotInTxListMsg : BaseMessage
    {
        #region Constructor

        public NetNodeIsNotInTxListMsg()
            : base(Severity.ERROR)
        {
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1005;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.ONLY_OK;
        }
        #endregion
    }
}
