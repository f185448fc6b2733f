/*
 * Wraps a DataInterfaceElementValue through the generic base. DataElementValueEntityWrapper builds
 * on it, and a bare entity converts to it implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataInterfaceElementValue for its property dialog.</summary>
    public partial class DataInterfaceElementValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>
    {
        /// <summary>
        /// Also receives the DataElementValue entities forwarded by the derived wrappers'
        /// constructors.
        /// </summary>
        public DataInterfaceElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue entity)
            : base(entity)
        {
        }

        public static implicit operator DataInterfaceElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue entity)
        {
            // Null in gives null out; otherwise a new wrapper is returned.
            return entity == null ? null : new DataInterfaceElementValueEntityWrapper(entity);
        }
    }
}
