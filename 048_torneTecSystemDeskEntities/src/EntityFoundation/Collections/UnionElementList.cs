using System.Collections;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Simple wrapper for an element list. The list is retireved via a delegate.
    /// </summary>
    public class UnionElementList<T> : IUnionElementList
        where T : IBaseElement
    {
        /// <summary>
        /// The getter is called again on each GetList call, so a list the holder changes is seen
        /// fresh every time.
        /// </summary>
        private ElementListFieldGetter<T> getter;

        public UnionElementList(ElementListFieldGetter<T> getter)
        {
            this.getter = getter;
        }

        /// <summary>
        /// Retrieve the list via the delegate.
        /// </summary>
        /// <param name="item">The instance which holds the list.</param>
        /// <returns>The retrieved list.</returns>
        public IEnumerable GetList(IBaseElement item)
        {
            // A null result is allowed; the union enumerator skips lists that come back null.
            return getter( item );
        }
    }
}
