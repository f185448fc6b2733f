using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message sent in case an export fails, because the calibration parameter contains an init value but doesn't have a data type.
    /// </summary>
    public class DataTypeMissingForInitValueMessage : RawMessage
    {
        /// <summary>
        /// DataTypeMissingForInitValueMessage constructor.
        /// </summary>
        /// <param name="calibrationPalameter">the calibration parameter the init value is not applicable to.</param>
        public DataTypeMissingForInitValueMessage(EntityFoundation.Core.NamedEntity calibrationPalameter)
            : base(Severity.Error)
        {
            // Module, sub-module and code together identify this message's resource entry and must
            // stay consistent with it.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1258;

            DialogFormat = DialogFormat.PlainHtml;

            // The parameter name is shown as text and linked to the entity, so the parameter must
            // not be null.
            AddParameter(calibrationPalameter.Name,
                MessageForwarder.EncodeParameterLinkInfo("entity", calibrationPalameter));
        }
    }
}
