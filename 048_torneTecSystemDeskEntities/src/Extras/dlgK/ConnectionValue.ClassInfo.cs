using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    // The class info the enhancer gives every persistent class (as AbsoluteTimeDetailValue holds its own): built once
    // from CreateDomainClassInfo; a new connection value's ends and a new max jitter detail's owner change read it.
    public partial class AssemblyConnectionValue
    {
        protected override DomainClassInfo GetDomainClassInfo()
        {
            return staticClassInfo ?? (staticClassInfo = CreateDomainClassInfo());
        }
    }

    public partial class MaxJitterDetailValue
    {
        private static DomainClassInfo staticClassInfo;

        protected override DomainClassInfo GetDomainClassInfo()
        {
            return staticClassInfo ?? (staticClassInfo = CreateDomainClassInfo());
        }
    }
}
