using System.Collections.Generic;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// Objects the product's components share by name (e.g. the "PlatformManagerSelection" change
    /// set): one component sets them, others get them.
    /// </summary>
    public static class ProductEnvironment
    {
        private static readonly Dictionary<string, object> information = new Dictionary<string, object>();

        public static void SetGenericInformation(string name, object value)
        {
            lock (information)
            {
                information[name] = value;
            }
        }

        /// <summary>The object set under the name; null when none is.</summary>
        public static object GetGenericInformation(string name)
        {
            lock (information)
            {
                return information.TryGetValue(name, out object value) ? value : null;
            }
        }
    }
}
