using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    // The com specs of both model generations create their filter and acknowledgement request
    // with themselves as owner; the older classes are made without one. These constructors make
    // them owned by the given com spec from the start, with the same initialization.
    public partial class DataFilter
    {
        public DataFilter(BaseElement owner)
            : base(owner as HierarchicallyEntity)
        {
            this.InitializeByConstructor();
        }
    }

    public partial class AcknowledgementRequest
    {
        public AcknowledgementRequest(BaseElement owner)
            : base(owner as HierarchicallyEntity)
        {
            this.InitializeByConstructor();
        }
    }
}
