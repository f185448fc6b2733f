namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties;

    /// <summary>
    /// Interface für Listen von Entities, unterstützt automatische Pflege invers-referenzierter Entities
    /// Manipulation der Membership, Notification bzw. Status bei Änderungen im Datenmodell etc.
    /// </summary>
    /// <typeparam name="T">Listenelement, muss Entity sein</typeparam>
    public interface IEntityList<T> : IList<T>, IEntityList, IReadOnlyEntityList<T>
        where T : IEntityBase
    {
        /// <summary>
        /// Erzeugt eine neue Instanz des Typs T und fügt diese an die Liste an
        /// </summary>
        /// <returns> Instanz des Typs T (nicht persistiert) </returns>
        T AddNew();

        /// <summary>
        /// überschreibt die interne ObjectList mit dieser Liste.
        /// </summary>
        void SetIList(IList<T> newList);

        /// <summary>
        /// checks whether or not the given element could be removed from the list
        /// </summary>
        bool CheckRemove(T item, params EntityMessageContainer[] messages);

        /// <summary>
        /// returns the number of elements in the list
        /// </summary>
        new int Count { get; }

        /// <summary>
        /// Indexer for element retrieval and setting. If the item at the set index is marked as deleted, this method OVERRIDES the item with the given value $(Highlight)WITHOUT!$(NoHighlight) settings this item to be undeleted. Therefore, DO NOT use this method for manipulation of existing list items
        /// </summary>
        /// <param name="index"> Zero-based index of the element </param>
        /// <returns> element at index </returns>
        new T this[int index] { set; get; }

        /// <summary>
        /// Removes all elements from the list
        /// </summary>
        void Clear();

        /// <summary>
        /// Moves the given element at the end of the destination list
        /// </summary>
        /// <param name="entity"> the element to be moved</param>
        /// <param name="destinationList"> the entity where the element should be moved in</param>
        bool MoveTo(T entity, EntityList<T> destinationList);

        /// <summary>
        /// Checks only and changes nothing; the new index places the entity in the destination list
        /// instead of at its end.
        /// </summary>
        bool CheckMoveTo(T entity, EntityList<T> destinationList, int newIndex, params EntityMessageContainer[] messages);

        /// <summary>
        /// Check counterpart of MoveTo without an index, so the entity would go to the end of the
        /// destination list.
        /// </summary>
        bool CheckMoveTo(T entity, EntityList<T> destinationList, params EntityMessageContainer[] messages);

        /// <summary>
        /// Same check with an explicit error handling mode that decides how a failed check is
        /// reported.
        /// </summary>
        bool CheckMoveTo(T entity, EntityList<T> destinationList, int newIndex, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        bool CheckMoveTo(T entity, EntityList<T> destinationList, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// Tells whether a given Element is ok for this list
        /// that is for an EntityListForReferences: element.OwnerIDList == this.Owner.ID,...
        /// </summary>
        bool IsCorrectListForItem(T item);

        /// <summary>
        /// gibt true zurück, wenn das übergebene Item am Ende hinzugefügt
        /// bzw. einsortiert wird. Dieser Versuch ändert $(Bold)nicht $(NoBold)das Owner-Attribut des Items.
        /// preconditions: the item does not yet belong to a list, especially not to this one
        /// </summary>
        /// <returns> sucessful?</returns>
        /// <param name="item"> wird hinzugefügt</param>
        /// <param name="messages"> if it was not possible to add the element, error message is returned in this array </param>
        bool TryAdd(T item, params EntityMessageContainer[] messages);

        /// <summary>
        /// Like TryAdd but with an explicit error handling mode; the same precondition holds that
        /// the item belongs to no list yet.
        /// </summary>
        bool TryAdd(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// Reports whether TryAdd would succeed, without adding the item or changing its owner.
        /// </summary>
        bool CheckAdd(T item, params EntityMessageContainer[] messages);

        bool CheckAdd(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// Reports whether TryInsert would succeed at the given index, without inserting anything.
        /// </summary>
        bool CheckInsert(int index, T item, params EntityMessageContainer[] messages);

        bool CheckInsert(int index, T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// Wie TryAdd jedoch an der angegebenen Stelle – falls index &gt; Count dann wird es unabhängig vom index-Wert am Ende eingefügt
        /// </summary>
        bool TryInsert(int index, T item, params EntityMessageContainer[] messages);

        /// <summary>
        /// TryInsert with an explicit error handling mode; an index beyond Count still appends at
        /// the end.
        /// </summary>
        bool TryInsert(int index, T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    }

    /// <summary>
    /// Implemented by owners that may veto an item before it enters one of their lists.
    /// </summary>
    internal interface IListItemAddedCheckOwner
    {
        bool CheckItemToBeAdded(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    }

    /// <summary>
    /// Implemented by owners that may veto an item before it leaves one of their lists.
    /// </summary>
    internal interface IListItemRemovedCheckOwner
    {
        bool CheckItemToBeRemoved(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    }

    /// <summary>
    /// This list is the raw container of each list.
    /// If you 'know' what you are doing, do not hesitate to work with this interface
    /// 
    /// Additional Risks:
    /// - items that are added/removed might not stay add/removed (bare adding/removing)
    /// - properties (event? ownership?)  
    /// </summary>
    internal interface IInternalEntityList
    {
        /// <summary>
        /// Removes without any checks, owner updates or events, so the list and its owner can drift
        /// apart.
        /// </summary>
        bool BareRemove(IEntityBase item);

        void BareAdd(IEntityBase item);

        /// <summary>The element whose list this is, which adds, removes and moves its items (null for lists without one).</summary>
        Core.BaseElement EntityListOwner { get; }

        /// <summary>Tells the listeners of the list about a change its owner made.</summary>
        void NotifyListChanged(EntityListChangedEventArgs args);

        /// <summary>Whether the item may stand in this list.</summary>
        bool IsCorrectListForItem(object item);

        /// <summary>Removes the item from the underlying storage only (no checks, owner update or event).</summary>
        bool RemoveFromEList(object item);

        /// <summary>Appends the item to the underlying storage only.</summary>
        void AddToEList(object item);

        /// <summary>Moves an item inside the underlying storage only.</summary>
        void MoveInEList(int from, int to);

        /// <summary>Empties the underlying storage only.</summary>
        void ClearEList();
    }

    /// <summary>
    /// anonymous container for static info. Entity lists implementing this information
    /// are performance relvant containers containing specific entities like "references owned by anything else"
    /// (therefore they should not contain anything else in real use cases.... )
    /// </summary>
    internal interface INamespaceRelevantEntityList
    {
        /// <summary>
        /// Binds the list to its namespace; lists of this kind are expected to hold only the
        /// specific entity kind they exist for.
        /// </summary>
        void InternalSetNamespace(Core.Namespace owner);
    }

    internal interface IOwnerRelevantEntityList
    {
        /// <summary>
        /// Binds the list to its owner, so that items added later can be checked against that
        /// owner.
        /// </summary>
        void InternalSetOwner(Core.HierarchicallyEntity owner);
    }
}
