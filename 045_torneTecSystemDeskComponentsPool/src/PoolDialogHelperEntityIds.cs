using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// The property dialogs (part 050) hand the pool the entity and the elements to fetch with it by their entity
    /// id (IEntityId); the pool's dialog helper takes the same entities as base elements.
    /// </summary>
    public static class PoolDialogHelperEntityIds
    {
        /// <summary>Opens the working copy of the entity for a dialog (see IPoolDialogHelper.OpenDialog).</summary>
        public static IBaseElement OpenDialog(this IPoolDialogHelper pool, IEntityId entity, IEnumerable<IEntityId> prefetchElements = null)
        {
            List<IBaseElement> prefetch = null;
            if (prefetchElements != null)
            {
                prefetch = new List<IBaseElement>();
                foreach (IEntityId element in prefetchElements)
                {
                    prefetch.Add((IBaseElement)element);
                }
            }

            return pool.OpenDialog((IBaseElement)entity, prefetch);
        }
    }
}
