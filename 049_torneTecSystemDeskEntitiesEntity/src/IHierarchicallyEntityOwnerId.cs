using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// Marks the entity to return its owner.
    /// </summary>
    public interface IHierarchicallyEntityOwnerId
    {
        /// <summary>
        /// Returns the id for the current valid owner of the entity.
        /// </summary>
        /// <returns>owner id</returns>
        Guid GetOwnerId();
    }
}
