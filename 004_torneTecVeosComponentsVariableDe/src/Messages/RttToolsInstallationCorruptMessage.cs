/*
 * Builds an error-severity builder message with code 7, reporting a broken tools installation. It
 * is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class RttToolsInstallationCorruptMessage : RawBuilderMessage
    {
        public RttToolsInstallationCorruptMessage(string pathToVariableManager)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 7;
            DialogFormat = DialogFormat.Standard;

            // The path the code expected for the variable manager is the single plain parameter.
            AddParameter(pathToVariableManager);
        }
    }
}
