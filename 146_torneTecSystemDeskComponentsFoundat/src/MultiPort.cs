using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.Foundation
{
    /// <summary>
    /// A port of a component for one contract (a type name such as "IPool" or "IGuiServices").
    /// A providing port holds the services added to it; a requiring port is connected to
    /// providing ports of the same contract and finds their services.
    /// </summary>
    public class MultiPort
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private readonly List<MultiPort> connectedPorts = new List<MultiPort>();

        public MultiPort(string name, string owner, string contractName)
        {
            Name = name;
            Owner = owner;
            ContractName = contractName;
        }

        public string Name { get; private set; }

        public string Owner { get; private set; }

        public string ContractName { get; private set; }

        /// <summary>Offers a service on this port under its contract type.</summary>
        public void AddService(Type serviceType, object service)
        {
            services[serviceType] = service;
        }

        /// <summary>
        /// Connects this port with a port of the same contract; each then finds the other's
        /// services.
        /// </summary>
        public void Connect(MultiPort otherPort)
        {
            if (otherPort.ContractName != ContractName)
            {
                throw new ArgumentException(string.Format("Port {0} ({1}) cannot be connected to port {2} ({3}).",
                    otherPort.Name, otherPort.ContractName, Name, ContractName));
            }
            if (!connectedPorts.Contains(otherPort))
            {
                connectedPorts.Add(otherPort);
                otherPort.connectedPorts.Add(this);
            }
        }

        /// <summary>
        /// The service of the type offered on this port or on a port connected to it; null when
        /// none is there.
        /// </summary>
        public object GetService(Type serviceType)
        {
            object service;
            if (services.TryGetValue(serviceType, out service))
            {
                return service;
            }
            foreach (MultiPort port in connectedPorts)
            {
                if (port.services.TryGetValue(serviceType, out service))
                {
                    return service;
                }
            }
            return null;
        }
    }
}
