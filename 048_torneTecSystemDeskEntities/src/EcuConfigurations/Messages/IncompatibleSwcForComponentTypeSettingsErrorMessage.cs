using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// Message class that is reported in case an ECU does support swc components of a certain type (e.g. sensor) but for one of the swc components a host mapping with unmappable settings was found
    /// </summary>
    public class IncompatibleSwcForComponentTypeSettingsErrorMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IncompatibleSwcForComponentTypeSettingsErrorMessage(string swcName, string swcLink)
            : base(Severity.Error)
        {
            // Code 1014 within module 101 and sub module 1020. Only the component is passed as a
            // name and link pair; the ECU and component type do not appear in the text.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1014;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
            // Add params
            this.AddParameter(swcName, swcLink);
        }
        #endregion Constructors
    }
}
