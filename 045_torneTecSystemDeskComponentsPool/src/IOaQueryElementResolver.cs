using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool {
    /// <summary>
    /// Resolves one ArPath entry to an element; several resolvers may share the same path.
    /// </summary>
    public interface IOaQueryElementResolver {

        Guid ID { get; }

        /// <summary>
        /// Path of the resolved element, used as the key in GetPossibleTargetsToResolveOref.
        /// </summary>
        string ArPath { get; }

        /// <summary>
        /// It is always the first element that is found.
        /// In requests with the same arpath and elementtype, all requested elements can be found.
        /// </summary>
        IEntityId Element { get; }
    }
}
