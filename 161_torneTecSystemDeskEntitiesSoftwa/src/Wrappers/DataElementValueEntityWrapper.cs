/*
 * Wraps a DataElementValue on top of the DataInterfaceElementValue wrapper and narrows
 * EditableEntity to DataElementValue, which the forwarded DataType and InitValue properties rely
 * on. The receiver and sender wrappers derive from this class.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataElementValue for its property dialog.</summary>
    public partial class DataElementValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataInterfaceElementValueEntityWrapper
    {
        public DataElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue EditableEntity
        {
            // The cast is explicit and throws InvalidCastException for any other entity type.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue)base.EditableEntity; }
        }

        public static implicit operator DataElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue entity)
        {
            // A null entity becomes null, never an empty wrapper.
            return entity == null ? null : new DataElementValueEntityWrapper(entity);
        }
    }
}
