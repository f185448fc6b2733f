/*
 * Wraps a DataElement by reusing the DataInterfaceElement wrapper as its base. It narrows
 * EditableEntity to DataElement so that the forwarded properties can reach DataElement members.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataElement for its property dialog.</summary>
    public partial class DataElementPartEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataInterfaceElementPartEntityWrapper
    {
        public DataElementPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement EditableEntity
        {
            // This is an explicit cast, so it throws InvalidCastException if the base ever returns
            // something other than a DataElement. Code holding a base-typed reference gets the
            // base property instead, because this one only hides it.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement)base.EditableEntity; }
        }

        public static implicit operator DataElementPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement entity)
        {
            return entity == null ? null : new DataElementPartEntityWrapper(entity);
        }
    }
}
