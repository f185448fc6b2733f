using System;
using torneTec.Common.ServiceProvider;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// The platform management's access to the host's service provider: services registered and
    /// looked up by the GUID of their interface.
    /// </summary>
    public static class ServiceProviderAccess
    {
        /// <summary>The service registered under the GUID of T; null when there is none.</summary>
        public static T GetType<T>() where T : class
        {
            return GetType<T>(typeof(T).GUID);
        }

        /// <summary>The service registered under the GUID as a T; null when there is none.</summary>
        public static T GetType<T>(Guid serviceGuid) where T : class
        {
            return ServiceProvider.Instance.GetService(serviceGuid) as T;
        }

        public static void RegisterService(object service, Guid serviceGuid)
        {
            ServiceProvider.Instance.RegisterService(service, serviceGuid);
        }

        public static void UnregisterService(Guid serviceGuid)
        {
            ServiceProvider.Instance.UnregisterService(serviceGuid);
        }
    }
}
