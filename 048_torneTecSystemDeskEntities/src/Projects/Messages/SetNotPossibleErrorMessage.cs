using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Entities.Projects.Messages {
    /// <summary>
    /// Indicates that a property can't be set.
    /// No text output is needed. Therefore the output format is set to "NoDialog".
    /// </summary>
    /// <module projectname="SystemDesk" name="Projects" messagesetnumber="10" projectId="{6D6AC992-5B7D-41F4-9FC9-C1322EA01F35}" />
    public class SetNotPossibleErrorMessage : ErrorMessage {
        /// <summary>
        /// The rejected value becomes the message's only parameter; a null argument is passed to
        /// AddParameter unchanged.
        /// </summary>
        internal SetNotPossibleErrorMessage(string propertyValue) {
            this.ModuleName = "Projects";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 320;
            this.MessageCode = 1001;
            // NoDialog means the error is raised without showing a dialog to the user.
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.NoDialog;
            this.AddParameter(propertyValue);
        }
    }
}
