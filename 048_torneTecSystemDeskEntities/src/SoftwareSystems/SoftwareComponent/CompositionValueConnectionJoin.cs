using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class CompositionValue
    {
        /// <summary>
        /// Puts a new connection value made with this composition value as its owner (ConnectPorts,
        /// TryAssemblyConnection/TryDelegationConnection, CreateNew) into the composition's list of its kind,
        /// from which RemoveConnection takes it again.
        /// </summary>
        internal void JoinConnection(ConnectionValue connection)
        {
            AssemblyConnectionValue assemblyConnection = connection as AssemblyConnectionValue;
            if (assemblyConnection != null && !AssemblyConnections.Contains(assemblyConnection))
            {
                AssemblyConnections.Add(assemblyConnection);
            }

            DelegationConnectionValue delegationConnection = connection as DelegationConnectionValue;
            if (delegationConnection != null && !DelegationConnections.Contains(delegationConnection))
            {
                DelegationConnections.Add(delegationConnection);
            }
        }
    }
}
