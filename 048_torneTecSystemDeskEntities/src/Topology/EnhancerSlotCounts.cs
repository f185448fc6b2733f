using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>The ORM enhancer's slot numbers of the ECU instance (set by its static constructor).</summary>
    public sealed partial class EcuInstanceValue
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;
    }
}

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>The ORM enhancer's slot numbers of the system: its slots follow those of its base class.</summary>
    public sealed partial class SystemValue
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount = ValueElement.OpenAccessEnhancedGetManagedFieldCount();
    }
}

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>The ORM enhancer's slot numbers of the FlexRay cluster: its slots follow those of its base class.</summary>
    public sealed partial class FlexrayClusterValue
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount = CommunicationClusterValue.OpenAccessEnhancedGetManagedFieldCount();
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>The ORM enhancer's slot numbers of the runnable (set by its static constructor).</summary>
    public partial class RunnableValue
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;
    }
}
