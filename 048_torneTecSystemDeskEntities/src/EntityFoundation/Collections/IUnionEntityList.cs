namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Non-generic part of union lists, so they can be registered inside one another regardless of
    /// element type.
    /// </summary>
    public interface IUnionEntityListBase
    {
        /// <summary>
        /// occurs if a list for unification has been added to this list.
        /// </summary>
        event ListAddedEventHandler NotifyListAdded;

        /// <summary>
        /// register the given list containing object of type T or subclass of T.
        /// internally, the sublist is registered as an external changed observer.
        /// due to this fact, no need exists for including subsequent changes and/or removes
        /// </summary>
        void RegisterEntityList(IEntityList list);

        /// <summary>
        /// Gets all leaves in the containment tree. Leaves are the non torneTec.SystemDesk.Entities.EntityFoundation.Collections.IDerivedEntityList type lists in the containment tree.
        /// </summary>
        IEnumerable<IEntityList> LeafEntityLists { get; }

        /// <summary>
        /// Gets all leaves in the containment tree. Leaves are the non torneTec.SystemDesk.Entities.EntityFoundation.Collections.IDerivedEntityList type lists in the containment tree.
        /// </summary>
        IEnumerable<UnionEntityList<IEntityBase>.EntityIDInformation> LeafEntities { get; }
    }

    /// <summary>
    /// Raised with the sublist that has just been registered in a union list.
    /// </summary>
    public delegate void ListAddedEventHandler(object sender, IEntityList newList);

    /// <summary>
    /// <para>UnionLists are polymorphic lists that consist of several lists and only accept items of a specific type.
    /// All items must have the same owner and all changes to the list (including its sublists) update the owner's
    /// set of owned entities.
    /// Items of type HierarchicallyEntity and its subclasses may be stored in a UnionList that is part of an instance of
    /// a HierarchicallyEntity subclass whereas items not derived from HierarchicallyEntity must not be added and removed.</para>
    /// 
    /// To realise this contract UnionLists are fundamentally different from ordinary lists.
    /// 
    /// UnionLists must not be modified by client code and it automatically handles a list update request (as coming from the
    /// property browser) in that it
    /// updates part or all of its contents or just leaves the contents as is if no update is required or possible.
    /// 
    /// It works as follows: a request to return the contents of a UnionList causes that list to get its contents from its
    /// sublists.
    /// 
    /// Each sublist, if it is a leaf, in turn returns its own items or, if it is not a leaf, asks each of its contained lists so that the contents
    /// is actually the concatenation of all contents of sublists. To avoid repeated requests each enumeration is cached and only recalculated if a
    /// request to one of its sublists must not return the items from cache but recalculate them all.
    /// 
    /// Request are only generated for lists for which this might happen.
    /// 
    /// If a list of type UnionList&lt;Entity&gt; is returned (or as a special case the setter is called) there will be no
    /// request to that list by its owner unless, of course, there are some subclasses of UnionList registered that
    /// shadow the getter and setter behaviour as described above.
    /// To fit into the surrounding persistency framework it is necessary that the lists only accept items that implement the
    /// IHierarchicallyEntity interface or that is referenced by an IHierarchicallyEntity item.
    /// Therefore, UnionLists only accept items derived from Entity so that all items are referenced by their 'owner' via the 'List&lt;Item&gt;' property.
    /// 
    /// As NO items are contained in UnionLists that reference items that derive from Entity it is very useful to have a UnionList
    /// that must only accept items derived from Entity
    /// </summary>
    public interface IUnionEntityList<T> : IDerivedEntityList<T>, IReadOnlyUnionEntityList<T>
    {
        /// <summary>
        /// checks whether the list might this item is in has to be loaded
        /// </summary>
        void LoadListForItem(IEntityBase item);

        /// <summary>
        /// Drops every registered sublist, which leaves the union empty until lists are registered
        /// again.
        /// </summary>
        void ClearIncludedLists();
    }
}
