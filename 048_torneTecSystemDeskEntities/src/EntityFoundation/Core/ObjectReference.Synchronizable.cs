using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public partial class ObjectReference
    {
        /// <summary>
        /// Tells whether a reference held by a value element can be carried over to the library
        /// when the element is synchronized: it must point at a live target, and a target that is
        /// itself a value element must be linked to a library element (otherwise there is nothing
        /// on the library side to point at).
        /// </summary>
        public static bool IsSynchronizable(ObjectReference oRef)
        {
            if (oRef == null || oRef.IsEmpty || !oRef.IsAlive)
            {
                return false;
            }
            SynchronizableValueElement target = oRef.Target as SynchronizableValueElement;
            return target == null || target.LibraryElementLink != null;
        }
    }
}
