/*
 * Builds an error-severity builder message with code 2 for a Trc file that could not be generated.
 * It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CouldNotGenerateTrcFileMessage : RawBuilderMessage
    {
        public CouldNotGenerateTrcFileMessage(string trtFile)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 2;
            DialogFormat = DialogFormat.Standard;

            // The parameter is named trtFile, but it is added as the message's only plain
            // parameter either way.
            AddParameter(trtFile);
        }
    }
}
