using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using Severity = torneTec.Common.MessageHandler.Severity;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// A WarningMessage to inform the user about non saved file when opening an empty file from validation rule.
    /// </summary>
    internal class ValidationChangesNotSavedWarnMessage : WarningMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationChangesNotSavedWarnMessage"/> class.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        internal ValidationChangesNotSavedWarnMessage(string filepath)
        {
            this.ModuleName = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = 93;
            this.SubModuleNumber = 400;
            this.MessageCode = 1250;

            this.Severity = Severity.Warning;
            // The user can abort, continue, or suppress this warning from now on.
            this.DialogFormat = DialogFormat.AbortOkDontShowAgain;

            // The file path is added as a link parameter, so the message can refer to the file.
            string detailId = MessageForwarder.EncodeParameterLinkInfo("url", filepath);
            this.AddParameter(filepath, detailId);
        }
    }
}
