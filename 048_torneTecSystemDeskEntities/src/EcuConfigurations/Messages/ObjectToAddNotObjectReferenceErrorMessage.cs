using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// The selected object cannot be referenced. Please select, for example, a signal or port prototype instead.
    /// </summary>
    public class ObjectToAddNotObjectReferenceErrorMessage : RawMessage
    {
        public ObjectToAddNotObjectReferenceErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020; //Execution Messages
            // Code 1005 within module 101, sub-module 1020; the same pair is shared by every
            // message in this folder, so only the code separates them.
            this.MessageCode = 1005;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
        }
    }
}
