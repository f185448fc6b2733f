/*
 * Builds an error-severity builder message with code 30 that carries a caller-supplied error text
 * as its only parameter. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal class GenericErrorMessage : RawBuilderMessage
    {
        public GenericErrorMessage(string errorMessage)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 30;
            DialogFormat = DialogFormat.Standard;

            AddParameter(errorMessage);
        }
    }
}
