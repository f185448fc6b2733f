using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.Pool {
    /// <summary>
    /// File-based views over the pool; each lookup can flush the session first unless flush is
    /// false.
    /// </summary>
    public interface IPoolARFileAssignments {
        /// <summary>
        /// Determines all Packages of the given ARFile object
        /// </summary>
        IEnumerable<IARPackage> GetElementsForARFileView(IARFile file, bool flush = true);

        /// <summary>
        /// Determines all child elements of the given package for the given ARFile object.
        /// Does not return child package elements
        /// </summary>
        IEnumerable<ICollectableElement> GetElementsForARFileView(IARPackage package, IARFile file, bool flush = true);
    }
}
