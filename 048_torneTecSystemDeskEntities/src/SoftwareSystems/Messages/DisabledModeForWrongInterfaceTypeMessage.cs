/*
 * Builds the Warning message with code 1251 naming a data access and a port, using DialogFormat
 * value 0 like the other entity-linked messages here.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DisabledModeForWrongInterfaceTypeMessage : RawMessage
    {
        public DisabledModeForWrongInterfaceTypeMessage(NamedEntity dataAccess, NamedEntity port)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1251;
            DialogFormat = (torneTec.SystemDesk.Core.DialogFormat)0;

            // Only the port receives MessageForwarder link info; the data access appears by name
            // alone. A null argument fails when .Name is read.
            AddParameter(dataAccess.Name);

            AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));
        }
    }
}
