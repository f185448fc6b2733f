using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over MaxTransferTimeDetailValue for its property dialog.</summary>
    public partial class MaxTransferTimeDetailValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>
    {
        private readonly object owner;
        /// <summary>The element (interface part, port or component) the wrapped element is seen from.</summary>
        public object OwnerElement
        {
            get { return owner; }
        }
        public MaxTransferTimeDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue entity, object owner)
            : base(entity)
        {
            this.owner = owner;
        }
    }
}
