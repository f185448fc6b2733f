/*
 * Builds an error-severity builder message with code 4 for an A2L file that could not be
 * generated. It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CouldNotGenerateA2LFileMessage : RawBuilderMessage
    {
        public CouldNotGenerateA2LFileMessage(string a2LFile)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 4;
            DialogFormat = DialogFormat.Standard;

            // The file name or path is attached as the message's single plain parameter.
            AddParameter(a2LFile);
        }
    }
}
