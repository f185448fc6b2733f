using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Topology
{
    // The class infos built once per class by GetDomainClassInfo.
    public sealed partial class EcuInstanceValue
    {
        private static DomainClassInfo staticClassInfo;
    }

    public sealed partial class FlexrayClusterValue
    {
        private static DomainClassInfo staticClassInfo;
    }
}
