/*
 * Wraps an InterRunnableVariableValue for its property dialog through BaseEntityWrapper, with an
 * implicit conversion from the entity; its CalibrationAccess property, in the other part of the
 * class, forwards to the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over InterRunnableVariableValue for its property dialog.</summary>
    public partial class InterRunnableVariableValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue>
    {
        public InterRunnableVariableValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue entity)
            : base(entity)
        {
        }

        public static implicit operator InterRunnableVariableValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue entity)
        {
            // A null entity converts to null; otherwise a new wrapper is made on every conversion,
            // so identity is never shared.
            return entity == null ? null : new InterRunnableVariableValueEntityWrapper(entity);
        }
    }
}
