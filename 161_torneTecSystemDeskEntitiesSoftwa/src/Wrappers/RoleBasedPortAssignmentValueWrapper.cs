/*
 * Wraps a RoleBasedPortAssignmentValue for binding through the generic base wrapper, with an
 * implicit conversion from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RoleBasedPortAssignmentValue for its property dialog.</summary>
    public partial class RoleBasedPortAssignmentValueWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RoleBasedPortAssignmentValue>
    {
        /// <summary>
        /// Hands the value to the base with no null check.
        /// </summary>
        public RoleBasedPortAssignmentValueWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RoleBasedPortAssignmentValue entity)
            : base(entity)
        {
        }

        public static implicit operator RoleBasedPortAssignmentValueWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RoleBasedPortAssignmentValue entity)
        {
            // Null stays null; a non-null value gets a fresh wrapper on each conversion.
            return entity == null ? null : new RoleBasedPortAssignmentValueWrapper(entity);
        }
    }
}
