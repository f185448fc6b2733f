/*
 * Follows the receiver wrapper over DataElementValue, with the same constructor chain into
 * DataElementValueEntityWrapper plus an implicit conversion yielding this type. The two are told
 * apart only by wrapper class, not by entity type.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataElementValue for its property dialog.</summary>
    public partial class DataElementSenderValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataElementValueEntityWrapper
    {
        public DataElementSenderValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue)base.EditableEntity; }
        }

        public static implicit operator DataElementSenderValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue entity)
        {
            // Null converts to null. Because the receiver and base wrappers also convert from
            // DataElementValue, the target type of the assignment decides which operator runs.
            return entity == null ? null : new DataElementSenderValueEntityWrapper(entity);
        }
    }
}
