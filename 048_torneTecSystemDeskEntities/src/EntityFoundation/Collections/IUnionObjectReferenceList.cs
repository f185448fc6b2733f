namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// interface for IObjectReferencesList containing object references with automatic management of relationships for associations
    /// </summary>
    public interface IUnionObjectReferenceList : IDerivedObjectReferenceList, IUnionEntityList<ObjectReference>
    {
        /// <summary>
        /// Finds the reference equal to elementRef in any sublist and returns that sublist through
        /// the out parameter.
        /// </summary>
        ObjectReference FindElementReference(ObjectReference elementRef, out IObjectReferenceList list);
    }
}
