using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over Operation for its property dialog.</summary>
    public partial class OperationEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.Operation>
    {
        private readonly ClientServerInterfaceTypeEntityWrapper ownerWrapper;
        /// <summary>The wrapper of the interface that owns the operation.</summary>
        public ClientServerInterfaceTypeEntityWrapper OwnerWrapper
        {
            get { return ownerWrapper; }
        }
        public OperationEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.Operation entity, ClientServerInterfaceTypeEntityWrapper ownerWrapper)
            : base(entity)
        {
            this.ownerWrapper = ownerWrapper;
        }
    }
}
