/*
 * Wraps a SoftwareComponentValue so its property dialog and the composition value's component rows
 * can bind to it.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SoftwareComponentValue for its property dialog.</summary>
    public partial class ComponentValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>
    {
        public ComponentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null stays null. Each non-null conversion creates a new wrapper, so no wrapper instance
        /// is shared between a conversion and a grid row.
        /// </summary>
        public static implicit operator ComponentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue entity)
        {
            return entity == null ? null : new ComponentValueEntityWrapper(entity);
        }
    }
}
