/*
 * Specialises the OperationValue wrapper while keeping the same entity type, re-declaring
 * EditableEntity and giving its own implicit conversion.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationValue for its property dialog.</summary>
    public partial class OperationValueServerEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.OperationValueEntityWrapper
    {
        public OperationValueServerEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue EditableEntity
        {
            // The base already works on an OperationValue, so this cast narrows nothing and
            // succeeds for every wrapper built here.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue)base.EditableEntity; }
        }

        public static implicit operator OperationValueServerEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue entity)
        {
            // Lets an OperationValue convert straight to this subtype; null still gives null.
            return entity == null ? null : new OperationValueServerEntityWrapper(entity);
        }
    }
}
