/*
 * Builds a warning-severity builder message with code 10, tagged with the component's module name
 * and module numbers, for an A2L file whose address update did not complete.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class AddressUpdateNotCompletedMessage : RawBuilderMessage
    {
        public AddressUpdateNotCompletedMessage(string a2LFilePath)
            : base(Severity.Warning)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 10;
            DialogFormat = DialogFormat.Standard;

            // Uses AddParameterFileLink rather than AddParameter, so the path is attached as a
            // file link.
            AddParameterFileLink(a2LFilePath);
        }
    }
}
