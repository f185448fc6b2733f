using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// The connections of a composition value at one port, as the 3.x AUTOSAR import's signal mapping
    /// asks for them (the type's GetDelegationConnections/GetAssemblyConnections on the value layer).
    /// </summary>
    public partial class CompositionValue
    {
        /// <summary>The delegation connections with an end at the port; <paramref name="includeIncorrectConnections"/> keeps them all, as the value layer holds no incorrect ones apart.</summary>
        public List<DelegationConnectionValue> GetDelegationConnections(PortValue port, bool includeIncorrectConnections)
        {
            return DelegationConnections.Where(c => c.DelegationPortEnd == port || c.AssemblyPortEnd == port).ToList();
        }

        /// <summary>The assembly connections with an end at the port.</summary>
        public List<AssemblyConnectionValue> GetAssemblyConnections(PortValue port, bool includeIncorrectConnections)
        {
            return AssemblyConnections.Where(c => c.FirstEnd == port || c.SecondEnd == port).ToList();
        }
    }
}
