/*
 * Builds a parameterless info-severity builder message with code 15, announcing that a Trc file
 * with addresses is being created. It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CreatingTrcFileWithAddressesMessage : RawBuilderMessage
    {
        public CreatingTrcFileWithAddressesMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 15;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
