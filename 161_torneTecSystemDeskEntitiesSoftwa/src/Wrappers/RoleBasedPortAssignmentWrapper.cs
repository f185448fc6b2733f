/*
 * Wraps a RoleBasedPortAssignment in the base wrapper for its dialog and accepts the bare entity
 * through an implicit conversion.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RoleBasedPortAssignment for its property dialog.</summary>
    public partial class RoleBasedPortAssignmentWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RoleBasedPortAssignment>
    {
        /// <summary>
        /// The assignment goes to the base unchecked.
        /// </summary>
        public RoleBasedPortAssignmentWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RoleBasedPortAssignment entity)
            : base(entity)
        {
        }

        public static implicit operator RoleBasedPortAssignmentWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RoleBasedPortAssignment entity)
        {
            // Null converts to null; others to a new wrapper each time.
            return entity == null ? null : new RoleBasedPortAssignmentWrapper(entity);
        }
    }
}
