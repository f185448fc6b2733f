/*
 * Builds an error-severity builder message with code 1 for a Trz file that could not be generated.
 * It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CouldNotGenerateTrzFileMessage : RawBuilderMessage
    {
        public CouldNotGenerateTrzFileMessage(string trzFile)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 1;
            DialogFormat = DialogFormat.Standard;

            // The file name or path is attached as the message's single plain parameter.
            AddParameter(trzFile);
        }
    }
}
