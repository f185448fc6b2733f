using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over MaxJitterDetailValue for its property dialog.</summary>
    public partial class MaxJitterDetailValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>
    {
        private readonly object owner;
        /// <summary>The element (interface part, port or component) the wrapped element is seen from.</summary>
        public object OwnerElement
        {
            get { return owner; }
        }
        public MaxJitterDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue entity, object owner)
            : base(entity)
        {
            this.owner = owner;
        }
    }
}
