using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.Pool {
    /// <summary>
    /// Checks the Elements for duplicate names of there childs
    /// </summary>
    public interface IPoolCheck {
        /// <summary>
        /// Checks the IOElementsCollection for duplicate names,
        /// returns elements which have duplicates
        /// </summary>
        IDictionary<Guid, IList<String>> CheckElementForDuplicateChildName(bool flush = true);
    }
}
