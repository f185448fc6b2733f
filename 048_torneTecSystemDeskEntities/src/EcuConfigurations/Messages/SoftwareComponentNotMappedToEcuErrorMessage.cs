using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// Message class that is reported in case a Sw Component or its Swc Implementations is not mapped to an ECU that is generated
    /// </summary>
    public class SoftwareComponentNotMappedToEcuErrorMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SoftwareComponentNotMappedToEcuErrorMessage(string swcName, string swcLink, string ecuName, string ecuLink)
            : base(Severity.Error)
        {
            // Code 1013 within module 101 and sub module 1020. Each parameter is a name paired
            // with a link, so the dialog can show both entries as navigable references.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1013;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
            // Add params
            this.AddParameter(swcName, swcLink);
            // The ECU parameter comes after the component parameter; swapping these calls would
            // swap the placeholders in the message text.
            this.AddParameter(ecuName, ecuLink);
        }
        #endregion Constructors
    }
}
