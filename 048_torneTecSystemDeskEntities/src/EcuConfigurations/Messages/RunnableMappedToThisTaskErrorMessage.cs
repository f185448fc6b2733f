using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// The runnable is already mapped to this task.
    /// </summary>
    public class RunnableMappedToThisTaskErrorMessage : RawMessage
    {
        public RunnableMappedToThisTaskErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020; //Execution Messages
            // Code 1012 within module 101, sub-module 1020; it must stay distinct from 1001 to
            // 1005 used by the sibling messages.
            this.MessageCode = 1012;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
        }
    }
}
