/*
 * Builds a parameterless info-severity builder message with code 17, announcing that an A2L file
 * is being extended. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class ExtendingA2LFileMessage : RawBuilderMessage
    {
        public ExtendingA2LFileMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 17;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
