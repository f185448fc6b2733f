/*
 * Wraps a PortArgumentListValue for dialog binding and supplies an implicit conversion from the
 * entity; AddNewArgument is forwarded on this same class.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PortArgumentListValue for its property dialog.</summary>
    public partial class PortArgumentListValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentListValue>
    {
        /// <summary>
        /// No null check; the conversion below is where null is handled.
        /// </summary>
        public PortArgumentListValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentListValue entity)
            : base(entity)
        {
        }

        public static implicit operator PortArgumentListValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentListValue entity)
        {
            // Null gives null; non-null gives a new wrapper.
            return entity == null ? null : new PortArgumentListValueEntityWrapper(entity);
        }
    }
}
