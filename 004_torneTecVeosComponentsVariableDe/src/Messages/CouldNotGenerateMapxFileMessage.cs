/*
 * Builds an error-severity builder message with code 3 for a MAPX file that could not be
 * generated. It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CouldNotGenerateMapxFileMessage : RawBuilderMessage
    {
        public CouldNotGenerateMapxFileMessage(string mapxFile)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 3;
            DialogFormat = DialogFormat.Standard;

            // The file name or path is attached as the message's single plain parameter.
            AddParameter(mapxFile);
        }
    }
}
