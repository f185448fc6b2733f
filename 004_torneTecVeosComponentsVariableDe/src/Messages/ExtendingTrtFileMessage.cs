/*
 * Builds a parameterless info-severity builder message with code 14, announcing that a Trt file is
 * being extended. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class ExtendingTrtFileMessage : RawBuilderMessage
    {
        public ExtendingTrtFileMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 14;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
