using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataElement for its property dialog.</summary>
    public partial class DataElementSenderPartEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataElementPartEntityWrapper
    {
        private readonly object owner;
        /// <summary>The element (interface part, port or component) the wrapped element is seen from.</summary>
        public object OwnerElement
        {
            get { return owner; }
        }
        public DataElementSenderPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement entity, object owner)
            : base(entity)
        {
            this.owner = owner;
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement)base.EditableEntity; }
        }
    }
}
