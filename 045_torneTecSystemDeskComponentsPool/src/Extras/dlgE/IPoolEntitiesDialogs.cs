using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// The dialog session of the pool, as the property dialogs (part 050) call it on the pool the entities hold
    /// (BaseElement.Pool); the pool is its own dialog helper (see <see cref="IPoolDialogHelper"/>).
    /// </summary>
    public partial interface IPoolEntities
    {
        /// <summary>Starts a new dialog; returns the working copy of the entity (see IPoolDialogHelper.OpenDialog).</summary>
        IBaseElement OpenDialog(IBaseElement entity, IList<IBaseElement> prefetchElements = null);

        /// <summary>Closes the dialog and discards any changes.</summary>
        void CancelDialog();

        /// <summary>Applies the changes and starts a new dialog session.</summary>
        void ApplyDialog();
    }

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
