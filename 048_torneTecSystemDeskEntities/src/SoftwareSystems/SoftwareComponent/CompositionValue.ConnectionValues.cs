using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// The connection values of a composition value (newer generation): the assembly and
    /// delegation connections made between the ports of its components. The connection values
    /// enter through their constructors' owner and leave through RemoveConnection.
    /// </summary>
    public partial class CompositionValue
    {
        [System.NonSerialized]
        private List<AssemblyConnectionValue> assemblyConnections;

        [System.NonSerialized]
        private List<DelegationConnectionValue> delegationConnections;

        /// <summary>The assembly connections between the composition's components.</summary>
        public IList<AssemblyConnectionValue> AssemblyConnections
        {
            get { return assemblyConnections ?? (assemblyConnections = new List<AssemblyConnectionValue>()); }
        }

        /// <summary>The delegation connections from inner ports to the composition's ports.</summary>
        public IList<DelegationConnectionValue> DelegationConnections
        {
            get { return delegationConnections ?? (delegationConnections = new List<DelegationConnectionValue>()); }
        }

        internal void RemoveAssemblyConnection(AssemblyConnectionValue connection)
        {
            AssemblyConnections.Remove(connection);
        }

        internal void RemoveDelegationConnection(DelegationConnectionValue connection)
        {
            DelegationConnections.Remove(connection);
        }

        /// <summary>Whether the port is an end of one of the composition's connections.</summary>
        public bool IsPortUsedInConnection(PortValue port)
        {
            foreach (AssemblyConnectionValue connection in AssemblyConnections)
            {
                if (connection.IsConnectionEnd(port))
                {
                    return true;
                }
            }
            foreach (DelegationConnectionValue connection in DelegationConnections)
            {
                if (connection.IsConnectionEnd(port))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
