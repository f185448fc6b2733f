using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util
{
    /// <summary>Document revisions of model elements (module definitions).</summary>
    public static partial class DocRevisions
    {
        /// <summary>
        /// The definition a module configuration follows, fully qualified: its reference, and the issuer and revision
        /// of the definition's latest document revision (empty when the definition isn't at hand), in its file.
        /// </summary>
        public static torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter.FullyQualifiedModuleDefinition GetFullyQualifiedModuleDef(
            torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues moduleConfiguration)
        {
            var revision = GetLatestDocRevision(moduleConfiguration.DefinitionRef.Value);
            return new torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter.FullyQualifiedModuleDefinition(
                torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucModuleConfigurationValuesExtensions.DefinitionReference(moduleConfiguration),
                revision?.IssuedBy ?? string.Empty,
                revision?.RevisionLabel ?? moduleConfiguration.EcucDefEdition.Value ?? string.Empty,
                moduleConfiguration.DefinitionFilename.Value);
        }

        /// <summary>The element's latest DOC-REVISION by its label; null when it has none.</summary>
        public static ModuleConfigHelper.DocRevision GetLatestDocRevision(IReferrable element)
        {
            var adminData = element?.AdminData.Value;
            if (adminData == null)
            {
                return null;
            }
            return ModuleConfigHelper.GetLatestDocRevision(
                adminData.DocRevisions.Select(r => new ModuleConfigHelper.DocRevision(r.RevisionLabel.Value, r.IssuedBy.Value, r.Date.Value)));
        }
    }
}
