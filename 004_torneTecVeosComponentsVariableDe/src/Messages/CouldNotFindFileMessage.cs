/*
 * Builds an error-severity builder message with code 5 for a file that could not be found. It is
 * tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CouldNotFindFileMessage : RawBuilderMessage
    {
        public CouldNotFindFileMessage(string filePath)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 5;
            DialogFormat = DialogFormat.Standard;

            // The path is added as a plain parameter, not as a file link.
            AddParameter(filePath);
        }
    }
}
