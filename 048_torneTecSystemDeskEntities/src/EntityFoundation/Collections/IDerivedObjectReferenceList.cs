namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// interface for EntityLists containing object references with automatic management of relationships for associations whose different ends have entity lists
    /// easy retrieval of references to a given target
    /// </summary>
    public interface IDerivedObjectReferenceList : IDerivedEntityList<ObjectReference>
    {
        /// <summary>
        /// Enumerates only the targets whose references are still alive, so dead references are
        /// skipped rather than returned as null.
        /// </summary>
        AliveTargetsWrapperEnumerable GetAliveTargetsWrapperEnumerable();

        /// <summary>
        /// returns the ObjectReference in the list with the given target 
        /// WARNING!! This method during time O(n) and might be EXTREMELY slow, take that into account when using this method
        /// </summary>
        ObjectReference GetReferenceForTarget(IIdentifiable target);
    }
}
