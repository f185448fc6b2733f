/*
 * Builds a warning-severity builder message with code 24 for a hook that ended with an unexpected
 * exit code. It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class HookFailedWrongExitCodeMessage : RawBuilderMessage
    {
        public HookFailedWrongExitCodeMessage(int exitCode)
            : base(Severity.Warning)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 24;
            DialogFormat = DialogFormat.Standard;

            // The exit code is passed as an int, so this uses the integer overload of
            // AddParameter.
            AddParameter(exitCode);
        }
    }
}
