/*
 * Builds an error-severity builder message with code 27, reporting that parsing a MAPX file
 * failed. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal class ParsingMapxFileFailedMessage : RawBuilderMessage
    {
        public ParsingMapxFileFailedMessage(string mapxFilePath)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 27;
            DialogFormat = DialogFormat.Standard;

            // Uses AddParameterFileLink instead of AddParameter, so the MAPX path is attached as a
            // file link.
            AddParameterFileLink(mapxFilePath);
        }
    }
}
