using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    /// <summary>
    /// Interface that supports the use of value accessors for bus entities.
    /// </summary>
    public interface IBusEntityData
    {
        /// <summary>
        /// Accessor to determine if an entity exists or not
        /// </summary>
        IDataAccessor<bool> IsDeleted { get; }

        /// <summary>
        /// Gets the accessor for the entity type name.
        /// </summary>
        IDataAccessor<string> EntityTypeName { get; }

    }
}
