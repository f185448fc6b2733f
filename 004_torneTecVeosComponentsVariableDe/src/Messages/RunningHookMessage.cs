/*
 * Builds an info-severity builder message with code 23, announcing that a hook is being run. It is
 * tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class RunningHookMessage : RawBuilderMessage
    {
        public RunningHookMessage(string commandLine)
            : base(Severity.Info)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 23;
            DialogFormat = DialogFormat.Standard;

            // The full command line of the hook is the only parameter, so it appears in the log.
            AddParameter(commandLine);
        }
    }
}
