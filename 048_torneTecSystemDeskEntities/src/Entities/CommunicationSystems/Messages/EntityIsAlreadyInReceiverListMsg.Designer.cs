using torneTec.Common.MessageHandler;

namespace Entities.CommunicationSystems.Messages
{
    public class EntityIsAlreadyInReceiverListMsg : BaseMessage
    {
        #region Constructor

        public EntityIsAlreadyInReceiverListMsg()
            : base(Severity.ERROR)
        {
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1001;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.ONLY_OK;
        }
        #endregion
    }
}
