/*
 * Builds a parameterless info-severity builder message with code 19, announcing that a HEX file is
 * being created. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CreatingHexFileMessage : RawBuilderMessage
    {
        public CreatingHexFileMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 19;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
