namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

    /// <summary>
    /// all owners should receive notification once a item has been added to the list.
    /// the instance that contained the entity should also get removal notification when an entity is removed from an ownership entity list.
    /// </summary>
    public interface IHierarchicallyEntity : IHierarchicallyEntityOwnerId
    {
        /// <summary>
        /// All entities this entity owns, gathered from its ownership lists.
        /// </summary>
        IOwnedEntitiesList OwnedEntities { get; }
    }
}
