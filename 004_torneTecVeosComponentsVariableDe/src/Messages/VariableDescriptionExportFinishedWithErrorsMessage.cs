/*
 * Builds a parameterless error-severity builder message with code 22, marking that the variable
 * description export finished with errors. It is tagged with the component's module name and
 * numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class VariableDescriptionExportFinishedWithErrorsMessage : RawBuilderMessage
    {
        public VariableDescriptionExportFinishedWithErrorsMessage()
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 22;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
