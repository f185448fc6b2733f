using System;
using System.Collections.Generic;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// The property stores of the bootstrapper.
    /// </summary>
    public class PropertyStore
    {
        /// <summary>
        /// The bootstrapper's process-wide properties (DSTARGETDIR, SearchPath, _BsRepair...). Names
        /// are matched ignoring case, as the bootstrapper matches MSI property names; a property that
        /// was never set reads as null, and adding a property that exists replaces its value.
        /// </summary>
        public static class GlobalProperties
        {
            private static readonly Dictionary<string, string> properties =
                new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public static void AddProperty(string name, string value)
            {
                lock (properties)
                {
                    properties[name] = value;
                }
            }

            public static string GetProperty(string name)
            {
                lock (properties)
                {
                    string value;
                    return properties.TryGetValue(name, out value) ? value : null;
                }
            }
        }
    }
}
