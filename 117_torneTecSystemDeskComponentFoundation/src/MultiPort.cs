using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.ComponentFoundation
{
    /// <summary>
    /// Access port to the services that components offer. A component registers the service it
    /// provides under its contract type; access classes derived from MultiPort resolve it with
    /// GetService and buffer it until the registration changes (ClearBufferedServices).
    /// </summary>
    public abstract class MultiPort
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private static readonly List<MultiPort> ports = new List<MultiPort>();

        /// <summary>
        /// Registers the service a component provides; every port that resolved services before
        /// drops its buffered ones.
        /// </summary>
        public static void RegisterService<T>(T service) where T : class
        {
            RegisterService(typeof(T), service);
        }

        /// <summary>Registers a service under the contract type.</summary>
        public static void RegisterService(Type contract, object service)
        {
            lock (services)
            {
                services[contract] = service;
                foreach (var port in ports)
                {
                    port.ClearBufferedServices();
                }
            }
        }

        /// <summary>
        /// Resolves the service registered for T through the given port; null when no component
        /// provides it.
        /// </summary>
        protected static T GetService<T>(MultiPort port) where T : class
        {
            lock (services)
            {
                if (!ports.Contains(port))
                {
                    ports.Add(port);
                }
                services.TryGetValue(typeof(T), out var service);
                return service as T;
            }
        }

        /// <summary>
        /// Drops the services the derived access class buffered.
        /// </summary>
        protected abstract void ClearBufferedServices();
    }
}
