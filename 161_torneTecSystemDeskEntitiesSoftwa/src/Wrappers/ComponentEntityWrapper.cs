/*
 * Wraps a SoftwareComponentPart so its property dialog and the composition's component rows can
 * bind to it.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SoftwareComponentPart for its property dialog.</summary>
    public partial class ComponentEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart>
    {
        public ComponentEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart entity)
            : base(entity)
        {
        }

        /// <summary>
        /// A null part gives null. Every other conversion builds a separate wrapper, as the
        /// composition's component rows also do for each part.
        /// </summary>
        public static implicit operator ComponentEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart entity)
        {
            return entity == null ? null : new ComponentEntityWrapper(entity);
        }
    }
}
