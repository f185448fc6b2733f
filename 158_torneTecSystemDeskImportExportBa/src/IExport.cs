using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// An export plug-in as another plug-in drives it (e.g. the AUTOSAR export writing diagrams
    /// through a diagram export): set the file, element and project, then run it without dialogs.
    /// </summary>
    public interface IExport
    {
        /// <summary>The file the export writes to.</summary>
        string FileName { get; set; }

        /// <summary>The element to export.</summary>
        BaseElement EntityToExport { get; set; }

        /// <summary>The project the element belongs to.</summary>
        Project ProjectRoot { get; set; }

        /// <summary>Exports <see cref="EntityToExport"/> to <see cref="FileName"/> without dialogs, its messages under the root message given.</summary>
        bool DoExportNonInteractive(IMessage rootMessage);
    }
}
