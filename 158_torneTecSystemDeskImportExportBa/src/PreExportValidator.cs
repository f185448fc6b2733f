using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Checks before an export whether the entities can be written; false stops the export.
    /// </summary>
    public abstract class PreExportValidator
    {
        public abstract bool Validate(EntityBase entityToExport);

        public abstract bool ValidateGroup(ExportGroupInformation groupExport);
    }
}
