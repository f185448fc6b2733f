/*
 * Builds a parameterless info-severity builder message with code 16, announcing that a Trz file is
 * being created. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CreatingTrzFileMessage : RawBuilderMessage
    {
        public CreatingTrzFileMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 16;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
