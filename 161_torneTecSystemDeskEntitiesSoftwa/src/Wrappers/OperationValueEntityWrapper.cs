/*
 * Wraps an OperationValue for dialog binding, with an implicit conversion from the entity;
 * OperationValueServerEntityWrapper builds on it.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationValue for its property dialog.</summary>
    public partial class OperationValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue>
    {
        /// <summary>
        /// No null check here; only the conversion below guards against null.
        /// </summary>
        public OperationValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue entity)
            : base(entity)
        {
        }

        public static implicit operator OperationValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue entity)
        {
            // Null maps to null; each non-null call makes a new wrapper.
            return entity == null ? null : new OperationValueEntityWrapper(entity);
        }
    }
}
