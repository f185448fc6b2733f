using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// The referenced object is not in this project. Please create it in the application software component in the Function bus or Signal part of this project.
    /// </summary>
    public class ObjectReferenceToAddNotAliveErrorMessage : RawMessage
    {
        public ObjectReferenceToAddNotAliveErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020; //Execution Messages
            // Codes 1001 to 1005 and 1012 share module 101 and sub-module 1020, so the message
            // code alone tells these error messages apart and must stay unique within that pair.
            this.MessageCode = 1001;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
        }
    }
}
