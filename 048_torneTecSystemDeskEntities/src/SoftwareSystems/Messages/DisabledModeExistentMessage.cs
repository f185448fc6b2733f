/*
 * Builds the Warning message with code 1246 naming an RTE event and its disabled mode; both names
 * are added with MessageForwarder link info under the key "entity".
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DisabledModeExistentMessage : RawMessage
    {
        public DisabledModeExistentMessage(NamedEntity rteEvent, NamedEntity disabledMode)
            : base(Severity.Warning)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1246;
            DialogFormat = (torneTec.SystemDesk.Core.DialogFormat)0;

            // The event is added before the disabled mode; a null argument throws
            // NullReferenceException when .Name is read.
            AddParameter(rteEvent.Name, MessageForwarder.EncodeParameterLinkInfo("entity", rteEvent));

            AddParameter(disabledMode.Name, MessageForwarder.EncodeParameterLinkInfo("entity", disabledMode));
        }
    }
}
