/*
 * Wraps a DataFilter through the generic base and converts a bare DataFilter to this wrapper
 * implicitly; no properties are declared here.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataFilter for its property dialog.</summary>
    public partial class DataFilterEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter>
    {
        public DataFilterEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter entity)
            : base(entity)
        {
        }

        public static implicit operator DataFilterEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter entity)
        {
            // Each non-null conversion allocates a new wrapper, and null converts to null.
            return entity == null ? null : new DataFilterEntityWrapper(entity);
        }
    }
}
