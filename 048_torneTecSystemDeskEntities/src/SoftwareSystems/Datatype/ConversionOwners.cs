using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    // The newer conversions create their parts with an owner; the older conversion classes are
    // made without one (their owner is set when they are placed). These constructors make them
    // owned by the given element from the start, with the same initialization.
    public abstract partial class Conversion
    {
        protected Conversion(BaseElement owner)
            : base(owner as HierarchicallyEntity)
        {
            this.InitializeByConstructor();
        }
    }

    public partial class LinearConversion
    {
        public LinearConversion(BaseElement owner)
            : base(owner)
        {
            InitializeByConstructor();
        }
    }

    public partial class SymbolicConversion
    {
        public SymbolicConversion(BaseElement owner)
            : base(owner)
        {
            InitializeByConstructor();
        }
    }

    public partial class RationalConversion
    {
        public RationalConversion(BaseElement owner)
            : base(owner)
        {
            InitializeByConstructor();
        }
    }
}
