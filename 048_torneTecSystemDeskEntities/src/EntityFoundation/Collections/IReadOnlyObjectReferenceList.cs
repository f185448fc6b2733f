namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// read-only variant of IObjectRefenceList.
    /// </summary>
    public interface IReadOnlyObjectReferenceList : IReadOnlyEntityList<ObjectReference>
    {
        /// <summary>
        /// Retrieves the object reference for the given target or returns null.
        /// </summary>
        ObjectReference GetReferenceForTarget(IIdentifiable target);
    }
}
