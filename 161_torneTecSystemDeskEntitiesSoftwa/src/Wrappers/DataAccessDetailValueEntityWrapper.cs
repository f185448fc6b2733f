/*
 * Wraps a DataAccessDetailValue through the generic base, and lets the bare entity convert
 * implicitly to this wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataAccessDetailValue for its property dialog.</summary>
    public partial class DataAccessDetailValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessDetailValue>
    {
        /// <summary>
        /// Passes the entity unchanged to the base constructor; nothing else is set here.
        /// </summary>
        public DataAccessDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessDetailValue entity)
            : base(entity)
        {
        }

        public static implicit operator DataAccessDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessDetailValue entity)
        {
            // A null entity converts to null, so callers still need to null-check the result.
            return entity == null ? null : new DataAccessDetailValueEntityWrapper(entity);
        }
    }
}
