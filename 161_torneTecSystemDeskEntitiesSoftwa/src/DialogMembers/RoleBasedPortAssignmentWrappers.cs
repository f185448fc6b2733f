/*
 * Shows the one referenced interface of a role based port assignment as two typed properties,
 * client-server and sender-receiver, for both the part model and the value model. Every setter
 * funnels into SetReferencedInterface with the new value and the property's current typed view.
 * That method writes through TrySetReferencedInterface and reports the outcome under the property
 * name via HandleErrorProvider.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The referenced interface of a role based port assignment seen by its kind: each property shows the referenced
    /// interface when it is of that kind (else null); setting one references that interface, null removes the
    /// reference of that kind.
    /// </summary>
    public partial class RoleBasedPortAssignmentWrapper
    {
        public ClientServerInterfacePart ReferencedClientServerInterface
        {
            get { return EditableEntity.ReferencedInterface as ClientServerInterfacePart; }
            set { SetReferencedInterface(value, ReferencedClientServerInterface, "ReferencedClientServerInterface"); }
        }

        public SenderReceiverInterfacePart ReferencedSenderReceiverInterface
        {
            get { return EditableEntity.ReferencedInterface as SenderReceiverInterfacePart; }
            set { SetReferencedInterface(value, ReferencedSenderReceiverInterface, "ReferencedSenderReceiverInterface"); }
        }

        private void SetReferencedInterface(InterfacePart value, InterfacePart current, string propertyName)
        {
            // Clearing a property whose kind is not referenced does nothing. For example, if the
            // assignment references a sender-receiver interface, setting
            // ReferencedClientServerInterface to null sees a null current value and returns, so
            // the sender-receiver reference stays.
            if (value == null && current == null)
            {
                return;
            }

            HandleErrorProvider(EditableEntity.TrySetReferencedInterface(value), propertyName);
        }
    }

    public partial class RoleBasedPortAssignmentValueWrapper
    {
        public ClientServerInterfaceValue ReferencedClientServerInterface
        {
            get { return EditableEntity.ReferencedInterface as ClientServerInterfaceValue; }
            set { SetReferencedInterface(value, ReferencedClientServerInterface, "ReferencedClientServerInterface"); }
        }

        public SenderReceiverInterfaceValue ReferencedSenderReceiverInterface
        {
            get { return EditableEntity.ReferencedInterface as SenderReceiverInterfaceValue; }
            set { SetReferencedInterface(value, ReferencedSenderReceiverInterface, "ReferencedSenderReceiverInterface"); }
        }

        /// <summary>
        /// The same rule holds as in the part variant: a null write only reaches the entity when
        /// the current reference is of this property's kind.
        /// </summary>
        private void SetReferencedInterface(InterfaceValue value, InterfaceValue current, string propertyName)
        {
            if (value == null && current == null)
            {
                return;
            }

            HandleErrorProvider(EditableEntity.TrySetReferencedInterface(value), propertyName);
        }
    }
}
