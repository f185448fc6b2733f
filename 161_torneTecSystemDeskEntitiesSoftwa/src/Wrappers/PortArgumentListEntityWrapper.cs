/*
 * Wraps a PortArgumentList in the generic base wrapper and lets the bare entity convert to it
 * implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PortArgumentList for its property dialog.</summary>
    public partial class PortArgumentListEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentList>
    {
        /// <summary>
        /// The entity is handed on to the base unchanged.
        /// </summary>
        public PortArgumentListEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentList entity)
            : base(entity)
        {
        }

        public static implicit operator PortArgumentListEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentList entity)
        {
            // Null stays null; other entities get a new wrapper.
            return entity == null ? null : new PortArgumentListEntityWrapper(entity);
        }
    }
}
