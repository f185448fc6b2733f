using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// Library synchronization, loading progress and connection analysis support of the pool.
    /// </summary>
    public partial interface IPoolEntities
    {
        /// <summary>
        /// Counts one loaded element towards the progress of loading a project.
        /// </summary>
        void LoadProjectProgressStep();

        /// <summary>
        /// Switches the library link of the tracked element with the given ID: true enables it,
        /// false disables it, null deletes it (for the element and its owned elements).
        /// </summary>
        void SwitchLibraryLink(Guid elementId, bool? linkActive);

        /// <summary>
        /// The synchronizable elements of the given system whose local version differs from the
        /// system's version.
        /// </summary>
        IEnumerable<IBaseElement> GetElementsOutOfSync(object system);

        /// <summary>
        /// Loads what the connection analysis of the system with the given ID reads; with flush,
        /// pending changes are flushed first.
        /// </summary>
        void PrepareForConnectionAnalysis(Guid systemId, bool flush);
    }
}
