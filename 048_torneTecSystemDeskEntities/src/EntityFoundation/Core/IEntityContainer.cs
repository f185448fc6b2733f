namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Wraps an entity whose persistence state may show it was deleted.
    /// </summary>
    public interface IEntityContainer
    {
        /// <summary>
        /// Gets the contained entity.
        /// </summary>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException">Contained entity is invalid - i.e. its persistence state indicates that is has been deleted.</exception>
        EntityBase ContainedEntity
        {
            // Throws when the contained entity is invalid; call CheckGetContainedEntity first to
            // avoid that.
            get;
        }

        /// <summary>
        /// Tells whether ContainedEntity can be read without an exception.
        /// </summary>
        bool CheckGetContainedEntity(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);

        /// <summary>
        /// True when the wrapper is in an inconsistent state.
        /// </summary>
        bool IsFaulty { get; }
    }
}
