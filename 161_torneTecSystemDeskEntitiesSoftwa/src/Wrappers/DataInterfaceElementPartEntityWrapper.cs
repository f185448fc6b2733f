/*
 * Wraps a DataInterfaceElement through the generic base and serves as the base for
 * DataElementPartEntityWrapper, which narrows its EditableEntity. A raw DataInterfaceElement
 * converts to it implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataInterfaceElement for its property dialog.</summary>
    public partial class DataInterfaceElementPartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElement>
    {
        /// <summary>
        /// Accepts any DataInterfaceElement, including a DataElement passed up from the derived
        /// wrapper's constructor.
        /// </summary>
        public DataInterfaceElementPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElement entity)
            : base(entity)
        {
        }

        public static implicit operator DataInterfaceElementPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElement entity)
        {
            // Null is passed through as null instead of being wrapped.
            return entity == null ? null : new DataInterfaceElementPartEntityWrapper(entity);
        }
    }
}
