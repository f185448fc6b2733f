/*
 * Builds a parameterless info-severity builder message with code 12, reporting that a map file is
 * being copied. It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class CopyingMapFileMessage : RawBuilderMessage
    {
        public CopyingMapFileMessage()
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 12;
            DialogFormat = DialogFormat.Standard;
        }
    }
}
