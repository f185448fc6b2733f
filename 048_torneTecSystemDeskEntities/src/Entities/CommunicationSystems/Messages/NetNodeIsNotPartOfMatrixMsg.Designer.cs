using torneTec.Common.MessageHandler;

namespace Entities.CommunicationSystems.Messages
{
    public class NetNodeIsNotPartOfMatrixMsg : BaseMessage
    {
        #region Constructor

        public NetNodeIsNotPartOfMatrixMsg()
            : base(Severity.ERROR)
        {
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1006;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.ONLY_OK;
        }
        #endregion
    }
}
