/*
 * Builds a warning-severity builder message with code 9 that relays a warning text from an
 * external process.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class ExternalProcessWarningMessage : RawBuilderMessage
    {
        public ExternalProcessWarningMessage(string executableName, string message)
            : base(Severity.Warning)
        {
            // The module name is the executable's name rather than the component's, so the warning
            // is attributed to that process. The module numbers stay the component's.
            ModuleName = executableName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 9;
            DialogFormat = DialogFormat.Standard;

            AddParameter(message);
        }
    }
}
