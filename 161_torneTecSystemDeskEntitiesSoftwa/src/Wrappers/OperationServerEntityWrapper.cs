/*
 * Extends the operation wrapper with the interface part an Operation is served through; unlike its
 * sibling wrappers it has no implicit conversion from the entity, since building one also needs
 * that part and an owner wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over Operation for its property dialog.</summary>
    public partial class OperationServerEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.OperationEntityWrapper
    {
        /// <summary>
        /// Set once in the constructor and typed as object, so any value, null included, is
        /// accepted.
        /// </summary>
        private readonly object interfacePart;
        /// <summary>The interface part (port) the operation is served through.</summary>
        public object InterfacePart
        {
            get { return interfacePart; }
        }
        /// <summary>
        /// The owner wrapper goes to the base constructor together with the entity.
        /// </summary>
        public OperationServerEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.Operation entity, object interfacePart, ClientServerInterfaceTypeEntityWrapper ownerWrapper)
            : base(entity, ownerWrapper)
        {
            this.interfacePart = interfacePart;
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.Operation EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.Operation)base.EditableEntity; }
        }
    }
}
