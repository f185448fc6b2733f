using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    /// <summary>
    /// This message is used if the transfer property value assigned to a signal instance is not supported by the AUTOSAR version used.
    /// </summary>
    public class TransferPropertyValueNotSupportedWarningMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransferPropertyValueNotSupportedWarningMessage"/> class.
        /// </summary>
        /// <param name="signalInstance">AUTOSAR entity of the signal instance / link signal to frame.</param>
        /// <param name="transferPropertyValue">Transfer property value that has been assigned to the signal instance.</param>
        /// <param name="autosarVersion">AUTOSAR version used.</param>
        public TransferPropertyValueNotSupportedWarningMessage(ISignalToIPduMappingValue signalInstance, string transferPropertyValue, string autosarVersion)
            : base(Severity.Warning)
        {
            // Module name, module numbers and message code together identify this message and
            // should stay unchanged.
            ModuleName = "AutosarExport";
            MainModuleNumber = 103;  
            SubModuleNumber = 20;    
            MessageCode = 1025;
            DialogFormat = DialogFormat.SingleLine;
            // The cast throws InvalidCastException if the signal instance is not a NamedEntity.
            // The name is shown as a link to the entity, encoded under the "entity" kind.
            AddParameter(((NamedEntity)signalInstance).Name, MessageForwarder.EncodeParameterLinkInfo("entity", signalInstance));
            // Parameters are added in a fixed order, signal, value, then version, so their
            // position in the message must not change.
            AddParameter(transferPropertyValue);
            AddParameter(autosarVersion);
        }
    }
}
