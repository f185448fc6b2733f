/*
 * Builds catalogs limited to one namespace family. Latest keeps namespaces ending in "Current",
 * and CreateForSpecificVersion keeps those ending in a Specific.Revision suffix built from the
 * version. Each request must then match exactly one implementation.
 */
using System;
using System.Linq;
using System.Text;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    public sealed class VersionSpecificModuleCatalog : ModuleCatalogBase
    {
        public static IModuleCatalog Latest(ModuleManager moduleManager=null)
        {
            var moduleScanner = new NamingConventionBasedModuleScanner("Current");

            return new VersionSpecificModuleCatalog(moduleScanner.FindModules(), moduleManager);
        }

        public static IModuleCatalog CreateForSpecificVersion(Version version, ModuleManager moduleManager=null)
        {
            var moduleScanner = new NamingConventionBasedModuleScanner(GetVersionSpecificSuffix(version));

            return new VersionSpecificModuleCatalog(moduleScanner.FindModules(), moduleManager);
        }

        private VersionSpecificModuleCatalog(ModuleType[] modules, ModuleManager moduleManager)
            : base(modules, moduleManager)
        {
        }

        protected override ModuleType GetBestModuleType(System.Collections.Generic.IEnumerable<ModuleType> modules)
        {
            // Single throws InvalidOperationException when no class, or more than one class, in
            // the chosen namespaces matches.
            return modules.Single();
        }

        private static string GetVersionSpecificSuffix(Version version)
        {
            if(null==version)
                throw new ArgumentNullException(nameof(version));

            var sb=new StringBuilder("Specific.Revision");
            // Revision is ignored, and unset components, reported as -1, become 0: Version(3,4)
            // has Build -1 and yields "Specific.Revision_3_4_0", the same as Version(3,4,0).
            var values=new [] {version.Major, version.Minor, version.Build};

            foreach (var value in values)
            {
                sb.Append("_");
                if(value>=0)
                    sb.Append(value);
                else
                    sb.Append(0);
            }

            return sb.ToString();
        }
    }
}
