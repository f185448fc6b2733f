/*
 * Builds a parameterless error-severity message for the Systems module, numbered 101, 520 and
 * 1153, so every instance carries the same identifying values.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    public class TopLevelCompositionMayNotContainDelegationPortsMessage : RawMessage
    {
        public TopLevelCompositionMayNotContainDelegationPortsMessage()
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1153;
            DialogFormat = DialogFormat.BuildTimeOnly;
        }
    }
}
