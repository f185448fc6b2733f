/*
 * Scans this assembly for classes derived from Module and optionally keeps only those whose
 * namespace ends in the given suffix. Each remaining class is paired with an implemented interface
 * whose name is "I" plus the class name, ignoring case.
 */
using System;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    internal sealed class NamingConventionBasedModuleScanner : ModuleScannerBase
    {
        private readonly string namespaceSuffix;

        internal NamingConventionBasedModuleScanner(string namespaceSuffix=null)
        {
            this.namespaceSuffix=namespaceSuffix?? string.Empty;
        }

        protected override ModuleType[] FindMatchingModules()
        {
            var moduleTypes = from t in this.GetType().Assembly.GetTypes()
                              where t.IsClass && typeof(Module).IsAssignableFrom(t)
                              select t;

            // A null, empty or whitespace suffix keeps every namespace.
            if(string.IsNullOrWhiteSpace(this.namespaceSuffix)==false)
                moduleTypes=from item in moduleTypes
                            where item.Namespace != null && item.Namespace.EndsWith(this.namespaceSuffix)
                            select item;

            // Adc pairs with IAdc. Classes with no such interface are dropped, and if several
            // interfaces match, the first one from GetInterfaces is used.
            return (from candidate in (from item in moduleTypes
                                       select (interfaceType: (from x in item.GetInterfaces()
                                                               where StringComparer.InvariantCultureIgnoreCase.Equals(x.Name,
                                                                         "I" + item.Name)
                                                               select x).FirstOrDefault(), implementationType: item))
                    where candidate.interfaceType!=null
                    select new ModuleType(candidate.interfaceType, candidate.implementationType)).ToArray();
        }
    }
}
