/*
 * Builds an error-severity builder message with code 28 for a linker section entry that could not
 * be parsed. It is tagged with the component's module name and numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal class CouldNotParseLinkerSectionMessage : RawBuilderMessage
    {
        public CouldNotParseLinkerSectionMessage(string entryType, string sectionName, string value)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 28;
            DialogFormat = DialogFormat.Standard;

            // The three parameters are added in this order: entry type, section name, value. The
            // message's placeholders follow that position, so reordering these calls changes what
            // is shown.
            AddParameter(entryType);
            AddParameter(sectionName);
            AddParameter(value);
        }
    }
}
