/*
 * Wraps an InterRunnableVariable for its property dialog through BaseEntityWrapper, with an
 * implicit conversion from the entity; the data type and limit properties in the other part of the
 * class forward to it.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over InterRunnableVariable for its property dialog.</summary>
    public partial class InterRunnableVariableEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariable>
    {
        public InterRunnableVariableEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariable entity)
            : base(entity)
        {
        }

        public static implicit operator InterRunnableVariableEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariable entity)
        {
            // Null converts to null; any other entity gets a new wrapper on each conversion, never
            // a shared one.
            return entity == null ? null : new InterRunnableVariableEntityWrapper(entity);
        }
    }
}
