/*
 * Builds an error-severity message for the EcuConfigurations module, identified by numbers 101,
 * 1020 and 1002 and shown with the AlwaysOnlyTake dialog format.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// The runnable is mapped to another task.
    /// </summary>
    public class RunnableMappedToAnotherTaskErrorMessage : RawMessage
    {
        public RunnableMappedToAnotherTaskErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020; //Execution Messages
            // The sibling message classes under sub-module 1020 use codes 1001, 1003, 1004, 1005
            // and 1012.
            this.MessageCode = 1002;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
        }
    }
}
