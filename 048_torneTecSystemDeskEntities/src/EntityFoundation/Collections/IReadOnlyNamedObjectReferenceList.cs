namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// read-only variant of named references for name based open/closed world principle
    /// </summary>
    public interface IReadOnlyNamedObjectReferenceList : IReadOnlyEntityList<NamedObjectReference>
    {
        /// <summary>
        /// returns the ObjectReference in the list with the given target 
        /// WARNING!! This method during time O(n) and might be EXTREMELY slow, take that into account when using this method
        /// </summary>
        NamedObjectReference GetReferenceForTarget(INamedEntity target);
    }
}
