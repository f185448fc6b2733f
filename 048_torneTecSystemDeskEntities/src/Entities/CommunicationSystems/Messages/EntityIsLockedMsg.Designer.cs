using torneTec.Common.MessageHandler;

namespace Entities.CommunicationSystems.Messages
{
    public class EntityIsLockedMsg : BaseMessage
    {
        #region Constructor

        public EntityIsLockedMsg()
            : base(Severity.ERROR)
        {
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1000;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.ONLY_OK;
        }
        #endregion
    }
}
