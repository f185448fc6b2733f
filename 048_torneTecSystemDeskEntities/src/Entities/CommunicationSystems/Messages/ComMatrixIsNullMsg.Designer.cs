using torneTec.Common.MessageHandler;

namespace Entities.CommunicationSystems.Messages
{
    public class ComMatrixIsNullMsg : BaseMessage
    {
        #region Constructor

        public ComMatrixIsNullMsg()
            : base(Severity.ERROR)
        {
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1007;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.ONLY_OK;
        }
        #endregion
    }
}
