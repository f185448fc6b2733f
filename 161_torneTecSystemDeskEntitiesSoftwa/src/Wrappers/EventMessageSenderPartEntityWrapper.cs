using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over EventMessage for its property dialog.</summary>
    public partial class EventMessageSenderPartEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.EventMessageEntityWrapper
    {
        private readonly object owner;
        /// <summary>The element (interface part, port or component) the wrapped element is seen from.</summary>
        public object OwnerElement
        {
            get { return owner; }
        }
        public EventMessageSenderPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage entity, object owner)
            : base(entity)
        {
            this.owner = owner;
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage)base.EditableEntity; }
        }
    }
}
