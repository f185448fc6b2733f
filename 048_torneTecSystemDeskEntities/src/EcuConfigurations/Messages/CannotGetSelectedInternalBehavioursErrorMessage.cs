using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// The selected internal behaviors of AUTOSAR proxy software component prototypes cannot be stored. Please select internal behaviors of AUTOSAR software component prototypes instead.
    /// </summary>
    public class CannotGetSelectedInternalBehavioursErrorMessage : RawMessage
    {
        public CannotGetSelectedInternalBehavioursErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020; //Execution Messages
            // Code 1003 within module 101, sub-module 1020; the pair plus this code identifies the
            // message, so any new message in this group needs an unused code.
            this.MessageCode = 1003;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
        }
    }
}
