/*
 * Builds the Warning message with code 1253 naming a data access, a mode declaration group and a
 * mode switch interface, added as three parameters in that order.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DisabledModeForWrongModeDeclarationGroupMessage : RawMessage
    {
        public DisabledModeForWrongModeDeclarationGroupMessage(NamedEntity dataAccess, NamedEntity modeDeclarationGroup, NamedEntity modeSwitchInterface)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1253;
            DialogFormat = (torneTec.SystemDesk.Core.DialogFormat)0;

            // The data access is plain text; the group and interface below carry MessageForwarder
            // link info under "entity". A null argument throws NullReferenceException on .Name, so
            // nothing after it is added.
            AddParameter(dataAccess.Name);

            AddParameter(modeDeclarationGroup.Name, MessageForwarder.EncodeParameterLinkInfo("entity", modeDeclarationGroup));

            AddParameter(modeSwitchInterface.Name, MessageForwarder.EncodeParameterLinkInfo("entity", modeSwitchInterface));

        }
    }
}
