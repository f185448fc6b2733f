/*
 * Builds a debug-severity builder message that relays an external process's text under the
 * component's own module name. It uses the debug dialog format.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class ExternalProcessWarningMessageEx : RawBuilderMessage
    {
        public ExternalProcessWarningMessageEx(string message)
            : base(Severity.Debug)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            // This shares code 9 with ExternalProcessWarningMessage. The two differ only in
            // severity, dialog format and module name.
            MessageCode = 9;
            DialogFormat = DialogFormat.Debug;

            AddParameter(message);
        }
    }
}
