using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Base of the import plug-ins of the import/export framework. Only the member the export and
    /// import dialogs share is here: the name of the target shown in their titles.
    /// </summary>
    public abstract partial class ImportBase
    {
        /// <summary>The name of the target entity, or its type name when it has no name; empty for none.</summary>
        public static string ExtractTargetName(EntityBase target)
        {
            if (target == null)
            {
                return string.Empty;
            }
            NamedEntity named = target as NamedEntity;
            return named != null && !string.IsNullOrEmpty(named.Name) ? named.Name : target.GetType().Name;
        }
    }
}
