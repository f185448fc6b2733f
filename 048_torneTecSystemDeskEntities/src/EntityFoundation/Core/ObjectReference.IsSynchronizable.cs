namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public partial class ObjectReference
    {
        /// <summary>
        /// Tells whether a held reference can be refreshed from the library during
        /// synchronization: it must be set and its target must still be reachable. A null
        /// reference is not synchronizable.
        /// </summary>
        public static bool IsSynchronizable(IObjectReference oRef)
        {
            ObjectReference reference = oRef as ObjectReference;
            return reference != null && !reference.IsEmpty && reference.CheckTarget();
        }
    }
}
