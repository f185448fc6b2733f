/*
 * Builds the Warning message with code 1254 naming a data access, a mode declaration and the mode
 * declaration group, added as three parameters in that order.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DisabledModeForWrongModeDeclarationMessage : RawMessage
    {
        public DisabledModeForWrongModeDeclarationMessage(NamedEntity dataAccess,
            NamedEntity modeDeclaration,
            NamedEntity modeDeclarationGroup)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1254;
            DialogFormat = (torneTec.SystemDesk.Core.DialogFormat)0;

            // The data access is plain text; the declaration and group below carry
            // MessageForwarder link info under "entity". A null argument throws
            // NullReferenceException on .Name, so nothing after it is added.
            AddParameter(dataAccess.Name);

            AddParameter(modeDeclaration.Name, MessageForwarder.EncodeParameterLinkInfo("entity", modeDeclaration));

            AddParameter(modeDeclarationGroup.Name, MessageForwarder.EncodeParameterLinkInfo("entity", modeDeclarationGroup));

        }
    }
}
