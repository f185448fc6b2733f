using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// Allows to get the id of the entity.
    /// </summary>
    public interface IEntityId
    {
        /// <summary>
        /// Returns the unique id of the entity.
        /// </summary>
        Guid Id { get; }
    }
}
