/*
 * Builds a catalog from caller-supplied module interfaces, taking implementations from this
 * assembly, the given assemblies and the interfaces' own assemblies.
 */
using System;
using System.Linq;
using System.Reflection;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    public sealed class CustomModuleCatalog : ModuleCatalogBase
    {
        public static IModuleCatalog FromInterfaces(Type[] interfaceTypes, ModuleManager moduleManager=null, params Assembly[] assembliesToScan)
        {
            var moduleScanner = new InterfaceBasedModuleScanner(interfaceTypes, assembliesToScan);
            return new CustomModuleCatalog(moduleScanner.FindModules(), moduleManager);
        }

        private CustomModuleCatalog(ModuleType[] modules, ModuleManager moduleManager)
            : base(modules, moduleManager)
        {
        }

        protected override ModuleType GetBestModuleType(System.Collections.Generic.IEnumerable<ModuleType> modules)
        {
            // Single throws unless exactly one implementation matches the request, so two classes
            // implementing the same interface make that interface unusable here.
            return modules.Single();
        }
    }
}
