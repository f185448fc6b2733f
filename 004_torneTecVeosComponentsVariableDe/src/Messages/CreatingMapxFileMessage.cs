/*
 * Builds a parameterless info-severity builder message with code 13, announcing that a MAPX file
 * is being created. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CreatingMapxFileMessage : RawBuilderMessage
    {
        public CreatingMapxFileMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 13;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
