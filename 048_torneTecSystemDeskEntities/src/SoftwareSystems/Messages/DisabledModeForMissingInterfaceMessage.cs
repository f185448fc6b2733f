/*
 * Builds the Warning message with code 1250 naming a data access and a port, using DialogFormat
 * value 0 like the other entity-linked messages here.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DisabledModeForMissingInterfaceMessage : RawMessage
    {
        public DisabledModeForMissingInterfaceMessage(NamedEntity dataAccess, NamedEntity port)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1250;
            DialogFormat = (torneTec.SystemDesk.Core.DialogFormat)0;

            // The data access name is added as plain text, while the port below also gets
            // MessageForwarder link info; a null argument fails on .Name.
            AddParameter(dataAccess.Name);

            AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));
        }
    }
}
