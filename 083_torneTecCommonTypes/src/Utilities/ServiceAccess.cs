using System;

namespace torneTec.Common.Types.Utilities
{
    /// <summary>
    /// Typed access to the process-wide service registry: a service is registered under the GUID
    /// of its interface, so <c>GetService&lt;T&gt;()</c> looks it up by <c>typeof(T).GUID</c>.
    /// </summary>
    public static class ServiceAccess
    {
        /// <summary>
        /// The service registered for <typeparamref name="T"/>, or <c>null</c> when there is none.
        /// </summary>
        public static T GetService<T>() where T : class
        {
            return torneTec.Common.ServiceProvider.ServiceProvider.Instance.GetService(typeof(T).GUID) as T;
        }
    }
}
