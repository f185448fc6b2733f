/*
 * Builds message 1090 reporting a problem with a file; the configuration loader and saver use it.
 * The caller chooses Error or Warning severity. The parameters are the message text, the file name
 * carrying an encoded url link, and a details text.
 */
using Severity = torneTec.SystemDesk.Core.Severity;
using torneTec.SystemDesk.Core;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    internal class ValidationManagerFileAccessErrorMessage : RawMessage
    {
        #region overrides

        internal ValidationManagerFileAccessErrorMessage(string messageText, string fileName, string moreDetails, bool severityError)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            MessageCode = 1090;
            // A false flag gives Warning; the loader passes false for a missing configuration
            // file.
            if (severityError)
            {
                Severity = Severity.Error;
            }
            else
            {
                Severity = Severity.Warning;
            }
            // The link is built from fileName itself, so the displayed name and the link target
            // are the same path.
            string param_validationmanagerLink = MessageForwarder.EncodeParameterLinkInfo("url", fileName);
            string param_filename = fileName;
            AddParameter(messageText);
            AddParameter(param_filename, param_validationmanagerLink);
            // Null or empty details become an empty string, so the message always has three
            // parameters.
            if (!string.IsNullOrEmpty(moreDetails))
            {
                AddParameter(moreDetails);
            }
            else
            {
                AddParameter("");
            }
        }
        #endregion
    }
}
