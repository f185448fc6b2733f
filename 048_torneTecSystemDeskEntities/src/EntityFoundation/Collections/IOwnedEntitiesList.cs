namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// <para>
    /// UnionLists are polymorphic lists that consist of several lists and only accept items of a specific type.
    /// All items must have the same owner and all changes to the list (including its sublists) update the owner's
    /// set of owned entities.
    /// Items of type HierarchicallyEntity and its subclasses may be stored in a UnionList that is part of an instance of
    /// a HierarchicallyEntity subclass whereas items not derived from HierarchicallyEntity must not be added and removed.
    /// 
    /// To realise this contract UnionLists are fundamentally different from ordinary lists.
    /// UnionLists must not be modified by client code and it automatically handles a list update request (as coming from the
    /// property browser) in that it updates part or all of its contents or just leaves the contents as is if no update is
    /// required or possible.
    /// 
    /// It works as follows: a request to return the contents of a UnionList causes that list to get its contents from its
    /// sublists.
    /// Each sublist, if it is a leaf, in turn returns its own items or,
    /// if it is not a leaf, asks each of its contained lists so that the contents is actually the concatenation of all
    /// contents of sublists.
    /// To avoid repeated requests each enumeration is cached and only recalculated if a request to one of its sublists
    /// must not return the items from cache but recalculate them all.
    /// 
    /// Request are only generated for lists for which this might happen.
    /// If a list of type UnionList&lt;HierarchicallyEntity&gt; is returned (or as a special case the setter is called)
    /// there will be no request to that list by its owner unless, of course, there are some subclasses of UnionList
    /// registered that shadow the getter and setter behaviour as described above.
    /// 
    /// To fit into the surrounding persistency laters it is necessary that the lists only accept items that implement the
    /// IHierarchicallyEntity interface or that is referenced by an IHierarchicallyEntity item.
    /// Therefore, UnionLists only accept items derived from HierarchicallyEntity so that all items are referenced by their 'owner' via the 'List&lt;Item&gt;' property.
    /// 
    /// As NO items are contained in UnionLists that reference items that derive from HierarchicallyEntity it is very useful to have a UnionList
    /// that must only accept items derived from HierarchicallyEntity
    /// </para>
    /// <para>
    /// including functionality:
    /// - the entity list capsulated by different lists but capsulates lists instead of items.
    /// - each list that is included receives a notification to update its own content
    /// - motivation: different e.g. subclasses contain entity lists of the same class. a unified data structure is need
    /// - all entity items of a unioned list should be linked to the same owner and namespace
    /// - no double entries in a UnionList
    /// - no UnionList in a UnionList
    /// - no UnionList that contains the unioned lists relevant entity type among its items
    /// </para>
    /// <para>
    /// WARNING!!: Be sure to <b> know </b> what you do.
    /// Otherwise the list might get into a faulty state.
    /// </para>
    /// </summary>
    public interface IOwnedEntitiesList : IUnionEntityList<HierarchicallyEntity>
    {
        /// <summary>
        /// include owner registeration telling the list that an item has been deleted
        /// </summary>
        void ItemDeleted(HierarchicallyEntity item);

        /// <summary>
        /// preferred owner (without HierarchicallyEntityOwnerId as this instance IS the owner id of the owner)
        /// </summary>
        HierarchicallyEntity Owner { get; }
    }
}
