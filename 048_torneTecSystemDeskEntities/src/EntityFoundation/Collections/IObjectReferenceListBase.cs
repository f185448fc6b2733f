namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// base interface for EntityLists containing object references with automatic management of relationships for associations whose different ends have entity lists.
    /// easy retrieval of references to a given target.
    /// real common list for 'ObjectReferenceList' and 'NamedObjectReferenceList' - for internal capsulation reasons.
    /// </summary>
    public interface IObjectReferenceListBase<TTargetType, TReferenceType> : IEntityList<TReferenceType>
        where TReferenceType : class, IEntityBase, IObjectReference, ISortable
        where TTargetType : IIdentifiable
    {
        /// <summary>
        /// Exposes the list through its alive targets, typed to the target type rather than the
        /// reference type.
        /// </summary>
        AliveTargetsWrapperCollection<TTargetType, TReferenceType> GetAliveTargetsWrapperCollection();

        AliveTargetsWrapperCollection<TTargetType, TReferenceType> AliveTargets { get; }

        /// <summary>
        /// returns the ObjectReference in the list with the given target 
        /// WARNING!! This method during time O(n) and might be EXTREMELY slow, take that into account when using this method
        /// </summary>
        TReferenceType GetReferenceForTarget(TTargetType target);

        /// <summary>
        /// True if an entity of the given type may be the target of a reference in this list.
        /// </summary>
        bool AreTargetCompatible(Type givenType);

        /// <summary>
        /// Looks for a reference equal to the given one and returns the match through foundRef.
        /// </summary>
        bool ContainsEqualReference(ObjectReference element, out TReferenceType foundRef);

        /// <summary>
        /// Removes the reference that points at the target; like GetReferenceForTarget it may scan
        /// the whole list.
        /// </summary>
        bool RemoveTarget(TTargetType target);
    }
}
