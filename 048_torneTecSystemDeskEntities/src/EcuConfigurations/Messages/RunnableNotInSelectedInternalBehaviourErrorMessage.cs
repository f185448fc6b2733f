using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// The runnable is not in the proxy software component prototype's selected internal behavior. Please map the runnable to another task or select another internal behavior of the software component prototype.
    /// </summary>
    public class RunnableNotInSelectedInternalBehaviourErrorMessage : RawMessage
    {
        public RunnableNotInSelectedInternalBehaviourErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020; //Execution Messages
            // Code 1004 within module 101, sub-module 1020; changing it alters the identity of an
            // existing message, so keep it stable and unique within this group.
            this.MessageCode = 1004;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
        }
    }
}
