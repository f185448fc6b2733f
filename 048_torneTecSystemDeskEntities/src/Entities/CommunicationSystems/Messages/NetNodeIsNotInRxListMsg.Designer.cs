using torneTec.Common.MessageHandler;

namespace Entities.CommunicationSystems.Messages
{
    public class NetNodeIsNotInRxListMsg : BaseMessage
    {
        #region Constructor

        public NetNodeIsNotInRxListMsg()
            : base(Severity.ERROR)
        {
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1004;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.ONLY_OK;
        }
        #endregion
    }
}
