/*
 * Builds an error-severity builder message with code 6, reporting that a required environment
 * variable is missing. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class RttToolsEnvironmentVariableMissingMessage : RawBuilderMessage
    {
        public RttToolsEnvironmentVariableMissingMessage(string environmentVariable)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 6;
            DialogFormat = DialogFormat.Standard;

            // The name of the missing variable is the only parameter, added as plain text.
            AddParameter(environmentVariable);
        }
    }
}
