using System;
using System.Collections.Generic;
using torneTec.Common.ServiceProviderInterfaces;

namespace torneTec.Common.ServiceProvider
{
    /// <summary>
    /// The process-wide service registry: services are registered under the GUID of their
    /// interface, and every instance looks them up in the same registry.
    /// </summary>
    public class ServiceProvider : ISpServiceProvider
    {
        private static readonly Dictionary<Guid, object> services = new Dictionary<Guid, object>();

        public static ServiceProvider Instance { get; } = new ServiceProvider();

        /// <summary>
        /// A later registration under the same GUID replaces the earlier one.
        /// </summary>
        public void RegisterService(object service, Guid serviceGuid)
        {
            lock (services)
            {
                services[serviceGuid] = service;
            }
        }

        public void UnregisterService(Guid serviceGuid)
        {
            lock (services)
            {
                services.Remove(serviceGuid);
            }
        }

        public object GetService(Guid serviceGuid)
        {
            lock (services)
            {
                return services.TryGetValue(serviceGuid, out var service) ? service : null;
            }
        }
    }
}
