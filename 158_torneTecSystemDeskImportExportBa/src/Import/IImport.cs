using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// An import plug-in as the framework and other plug-ins load it: registered with the host's
    /// services, pointed at a file, a target and a project, run without dialogs.
    /// </summary>
    public interface IImport
    {
        /// <summary>The file a non-interactive import reads.</summary>
        string FileName { get; set; }

        /// <summary>The element the import goes into.</summary>
        BaseElement ImportTarget { get; set; }

        /// <summary>The project the import goes into.</summary>
        Project ProjectRoot { get; set; }

        /// <summary>Hands the host's services to the plug-in.</summary>
        void Register(IServiceProvider serviceProvider);

        /// <summary>True when the plug-in can import into the target.</summary>
        bool CanImport(EntityBase importTarget, object hint);

        /// <summary>Runs the import with the file selector's dialog (when interactive).</summary>
        bool DoImport(object hint);

        /// <summary>
        /// Runs the import on <see cref="FileName"/> without dialogs; its messages go under
        /// <paramref name="messages"/>, which is made on the first call when null.
        /// </summary>
        bool DoImportNonInteractive(object hint, ref MessageHelper.SubmittedMessageAdapter messages);
    }
}
