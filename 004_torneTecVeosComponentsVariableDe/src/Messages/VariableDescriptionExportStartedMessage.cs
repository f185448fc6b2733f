/*
 * Builds a parameterless info-severity builder message with code 20, marking the start of the
 * variable description export. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class VariableDescriptionExportStartedMessage : RawBuilderMessage
    {
        public VariableDescriptionExportStartedMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 20;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
