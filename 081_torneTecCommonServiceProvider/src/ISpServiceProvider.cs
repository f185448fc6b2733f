using System;

namespace torneTec.Common.ServiceProviderInterfaces
{
    /// <summary>
    /// Looks up a service by the GUID of its interface.
    /// </summary>
    public interface ISpServiceProvider
    {
        object GetService(Guid serviceGuid);

        void RegisterService(object service, Guid serviceGuid);

        void UnregisterService(Guid serviceGuid);
    }
}
