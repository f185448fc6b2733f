/*
 * Builds an error-severity builder message with code 11 for a memory section that could not be
 * found. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class MemorySectionNotFoundMessage : RawBuilderMessage
    {
        public MemorySectionNotFoundMessage(string name)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 11;
            DialogFormat = DialogFormat.Standard;

            // The name of the missing section is the single plain parameter.
            AddParameter(name);
        }
    }
}
