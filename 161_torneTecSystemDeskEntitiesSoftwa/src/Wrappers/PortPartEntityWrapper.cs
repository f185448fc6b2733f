/*
 * Wraps a PortElement, under the name PortPartEntityWrapper, for binding in its property dialog.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PortElement for its property dialog.</summary>
    public partial class PortPartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement>
    {
        /// <summary>
        /// Forwards the element to the base unchecked.
        /// </summary>
        public PortPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement entity)
            : base(entity)
        {
        }

        public static implicit operator PortPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement entity)
        {
            // Null converts to null; others to a fresh wrapper.
            return entity == null ? null : new PortPartEntityWrapper(entity);
        }
    }
}
