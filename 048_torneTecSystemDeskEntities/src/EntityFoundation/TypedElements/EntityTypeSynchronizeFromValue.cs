using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public abstract partial class EntityType
    {
        /// <summary>
        /// Synchronizes the type with the given value that it came from, as a library element does:
        /// the type takes the value's fields, then a resolvable type is reported finished to the
        /// synchronization manager. Returns the conflicts found.
        /// </summary>
        internal IList<ElementCheckResult> SynchronizeFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> results = this.InternalSynchronizeFromValue(value);
            if (this is IOrResolvableLibraryElement resolvableLibraryElement)
                SynchronizationManager.Finished(resolvableLibraryElement, value);
            return results;
        }
    }
}
