/*
 * Builds a parameterless info-severity builder message with code 18, announcing that an A2L file
 * with addresses is being created. It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CreatingA2LFileWithAddressesMessage : RawBuilderMessage
    {
        public CreatingA2LFileWithAddressesMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 18;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
