/*
 * Builds a parameterless warning-severity builder message with code 25, reporting that a hook
 * produced no output file. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class HookFailedNoOutputFileMessage : RawBuilderMessage
    {
        public HookFailedNoOutputFileMessage()
            : base(Severity.Warning)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 25;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
