using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// The connections a composition value owns (created with it as owner), by kind.
    /// </summary>
    public partial class CompositionValue
    {
        public IEnumerable<AssemblyConnectionValue> AssemblyConnections
        {
            get { return this.OwnedConnections<AssemblyConnectionValue>(); }
        }

        public IEnumerable<DelegationConnectionValue> DelegationConnections
        {
            get { return this.OwnedConnections<DelegationConnectionValue>(); }
        }

        private List<T> OwnedConnections<T>() where T : ConnectionValue
        {
            List<T> connections = new List<T>();
            foreach (object owned in this.OwnedEntities)
            {
                T connection = owned as T;
                if (connection != null && !connection.IsDeleted)
                {
                    connections.Add(connection);
                }
            }
            return connections;
        }
    }
}
