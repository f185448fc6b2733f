/*
 * Builds an error with code 1024 and no dialog format that names a system, a software architecture
 * and an ecu, in that order.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    public class TlcCompositionMappedMessage : RawMessage
    {
        public TlcCompositionMappedMessage(NamedEntity system, NamedEntity softwareArchitecture, NamedEntity ecu) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1024;
            this.DialogFormat = DialogFormat.None;
            // Unlike the string-based messages, each link here is built from the entity itself via
            // MessageForwarder.EncodeParameterLinkInfo with the kind "entity"; a null argument
            // throws when its Name is read.
            this.AddParameter(system.Name, MessageForwarder.EncodeParameterLinkInfo("entity", system));
            this.AddParameter(softwareArchitecture.Name, MessageForwarder.EncodeParameterLinkInfo("entity", softwareArchitecture));
            this.AddParameter(ecu.Name, MessageForwarder.EncodeParameterLinkInfo("entity", ecu));
        }
    }
}
