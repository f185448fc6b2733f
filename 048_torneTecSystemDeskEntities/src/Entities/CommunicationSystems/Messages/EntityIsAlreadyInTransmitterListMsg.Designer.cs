using torneTec.Common.MessageHandler;

namespace Entities.CommunicationSystems.Messages
{
    public class EntityIsAlreadyInTransmitterListMsg : BaseMessage
    {
        #region Constructor

        public EntityIsAlreadyInTransmitterListMsg()
            : base(Severity.ERROR)
        {
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1002;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.ONLY_OK;
        }
        #endregion
    }
}
