/*
 * Wraps an RteEvent for binding; OperationInvokedEventEntityWrapper derives from it and narrows
 * EditableEntity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RteEvent for its property dialog.</summary>
    public partial class RteEventEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent>
    {
        /// <summary>
        /// Accepts any RteEvent, subtypes included, and passes it to the base.
        /// </summary>
        public RteEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent entity)
            : base(entity)
        {
        }

        public static implicit operator RteEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent entity)
        {
            // Null gives null; other events get a new RteEventEntityWrapper, never a subtype
            // wrapper.
            return entity == null ? null : new RteEventEntityWrapper(entity);
        }
    }
}
