using System.Collections;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// This interface represents a list of entity objects.
    /// </summary>
    public interface IEntityList : IList, IReadOnlyBaseEntityCollection
    {
        /// <summary>
        /// registers a listener, which will be called when the list gets loaded
        /// </summary>
        /// <param name="listener">listener to register</param>
        void AddListLoadedListener(IListLoadedListener listener);

        /// <summary>
        /// deregisters a listener
        /// </summary>
        /// <param name="listener">listener to deregister</param>
        void RemoveListLoadedListener(IListLoadedListener listener);

        /// <summary>
        /// sets the realIList of the Object to the target list
        /// </summary>
        /// <param name="newList">the target list</param>
        void SetIList(object newList);

        /// <summary>
        /// tests if the incoming object is the correct list for the object
        /// </summary>
        /// <param name="item">item to test</param>
        /// <returns>true if this list is the correct list for the item</returns>
        bool IsCorrectListForItem(object item);

        /// <summary>
        /// add a check handler to be called before an item is added.
        /// </summary>
        /// <param name="handler">handler to add</param>
        void AddAdditionalAddItemCheck(CheckObjectHandler handler);

        /// <summary>
        /// add a check handler to be called before an item is removed.
        /// </summary>
        /// <param name="handler">handler to add</param>
        void AddAdditionalRemoveItemCheck(CheckObjectHandler handler);

        /// <summary>
        /// indicates if this list is loaded
        /// </summary>
        bool IsLoaded { get; set; }

        /// <summary>
        /// Checks if an object could be added to an entity list
        /// </summary>
        /// <param name="item">the item to check</param>
        /// <param name="errorHandling">How to handle additional errors. This does not heed additional ErrorProviders.</param>
        /// <param name="messages">EntityMessageContainers in which additional error messages we be being added.</param>
        /// <returns>true if an add is possible, false otherwise.</returns>
        bool CheckAdd(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// Checks if an object could be removed from an entity list
        /// </summary>
        /// <param name="item">the item to check</param>
        /// <param name="errorHandling">How to handle additional errors.</param>
        /// <param name="messages">EntityMessageContainers in which additional error messages are added.</param>
        /// <returns>true if a remove is possible, false otherwise.</returns>
        bool CheckRemove(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// releases the internal list for the IgnoreDeleted entities.
        /// </summary>
        void UnloadEntityList();

        /// <summary>
        /// checks if the Type is one of the child types of the list
        /// </summary>
        /// <param name="type">type to check</param>
        /// <returns>true if the type is one of the child types</returns>
        bool ContainsType(System.Type type);

        /// <summary>
        /// Adds an object to the collection without testing it.
        /// </summary>
        /// <param name="item">item to add</param>
        void AddWithoutTests(object item);

        /// <summary>
        /// Inserts an object at index to the collection without testing it.
        /// </summary>
        /// <param name="index">index to insert</param>
        /// <param name="item">item to insert</param>
        void InsertWithoutTests(int index, object item);

        /// <summary>
        /// Moves a entity with a shallow-copy.
        /// </summary>
        /// <param name="entity">Entity to move</param>
        /// <param name="destinationList">List to move the entity to</param>
        /// <returns>true if move was succesfull, false otherwise</returns>
        bool MoveTo(object entity, IEntityList destinationList);

        /// <summary>
        /// Moves the entity with a shallow-copy.
        /// </summary>
        /// <param name="entity">Entity to move</param>
        /// <param name="destinationList">List to move entity to</param>
        /// <param name="newIndex">New index position of the moved entity in the destination list</param>
        /// <returns>true if move was succesfull, false otherwise</returns>
        bool MoveTo(object entity, IEntityList destinationList, int newIndex);

        /// <summary>
        /// Shallow copies this entity and all its child entities
        /// </summary>
        void ShallowCopyOfChilds();

        /// <summary>
        /// Returns true, if this list is already shallow copied (ShallowCopyOfChilds called)
        /// </summary>
        bool IsShallowCopied { get; }
    }
}
