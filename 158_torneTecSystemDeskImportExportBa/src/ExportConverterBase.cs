using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Writes entities into the plug-in's file format.
    /// </summary>
    public abstract class ExportConverterBase
    {
        /// <summary>Writes one entity into the file; true when the export went through.</summary>
        public abstract bool DoExport(EntityBase entityToExport, string fileName);

        /// <summary>Writes a group of entities into one file; true when the export went through.</summary>
        public abstract bool ExportGroup(ExportGroupInformation groupInfo, string fileName);
    }
}
