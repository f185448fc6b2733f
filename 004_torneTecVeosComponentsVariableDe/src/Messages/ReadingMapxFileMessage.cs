/*
 * Builds a parameterless info-severity builder message with code 26, announcing that a MAPX file
 * is being read. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal class ReadingMapxFileMessage : RawBuilderMessage
    {
        public ReadingMapxFileMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 26;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
