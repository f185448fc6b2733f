/*
 * Builds a parameterless info-severity builder message with code 21, marking that the variable
 * description export finished successfully. It is tagged with the component's module name and
 * numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class VariableDescriptionExportFinishedSuccessfullyMessage : RawBuilderMessage
    {
        public VariableDescriptionExportFinishedSuccessfullyMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 21;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
