/*
 * Builds an error-severity builder message with code 29, reporting that a linker section name is
 * not unique. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal class LinkerSectionNotUniqueMessage : RawBuilderMessage
    {
        public LinkerSectionNotUniqueMessage(string sectionName)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 29;
            DialogFormat = DialogFormat.Standard;

            // The duplicated section name is the only parameter.
            AddParameter(sectionName);
        }
    }
}
