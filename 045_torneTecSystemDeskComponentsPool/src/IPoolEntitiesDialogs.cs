using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// The property dialogs (part 050) ask the pool's dialog helper for the original of an entity they know by its
    /// entity id (IEntityId); the helper takes the entity as a base element.
    /// </summary>
    public static class PoolDialogHelperOriginals
    {
        /// <summary>The original (not copied) element, for prefetching (see IPoolDialogHelper.GetOriginalForPrefetch).</summary>
        public static IBaseElement GetOriginalForPrefetch(this IPoolDialogHelper pool, IEntityId entity)
        {
            return pool.GetOriginalForPrefetch((IBaseElement)entity);
        }
    }
}
