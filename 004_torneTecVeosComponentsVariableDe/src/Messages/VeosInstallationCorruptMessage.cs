/*
 * Builds an error-severity builder message with code 8 for an installation that lacks a required
 * file. It is tagged with the component's module name and module numbers.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Messages
{
    using Common.Libraries.BuilderCore.Messages;

    internal sealed class VeosInstallationCorruptMessage : RawBuilderMessage
    {
        public VeosInstallationCorruptMessage(string missingFilePath)
            : base(Severity.Error)
        {
            ModuleName = VariableDescriptionHandlerComponent.ModuleName;
            MainModuleNumber = VariableDescriptionHandlerComponent.MainModuleNumber;
            SubModuleNumber = VariableDescriptionHandlerComponent.SubModuleNumber;

            MessageCode = 8;
            DialogFormat = DialogFormat.Standard;

            // The path of the missing file is the single plain parameter.
            AddParameter(missingFilePath);
        }
    }
}
