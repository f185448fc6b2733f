using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util
{
    /// <summary>Document revisions of model elements (module definitions).</summary>
    public static class DocRevisions
    {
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
