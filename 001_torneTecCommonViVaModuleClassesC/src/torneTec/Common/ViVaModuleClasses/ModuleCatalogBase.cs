/*
 * Holds the scanned ModuleType list and resolves requests against it, either by interface type,
 * matched by reference, or by definition reference, matched case-insensitively. Each Instantiate
 * filters the list, lets the subclass's GetBestModuleType pick one candidate, then creates it with
 * the catalog's ModuleManager; IsModuleSupported applies the same filter without creating
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    public abstract class ModuleCatalogBase:IModuleCatalog, IModuleManagerOwner
    {
        private readonly ModuleType[] knownModules;
        private readonly ModuleManager moduleManager;

        protected abstract ModuleType GetBestModuleType(IEnumerable<ModuleType> modules);

        protected ModuleCatalogBase(ModuleType[] knownModules, ModuleManager moduleManager=null)
        {
            this.knownModules = (knownModules??Array.Empty<ModuleType>());
            // Null inputs become an empty list and a new ModuleManager, which every module created
            // through this catalog then shares.
            this.moduleManager = moduleManager??new ModuleManager();
        }

        public ModuleManager ModuleManager {get {return moduleManager;}}

        public TModule Instantiate<TModule>()
            where TModule:IModule
        {
            // An empty filter result is still passed on, so the outcome of an unmatched request
            // depends on GetBestModuleType.
            var moduleTypes = from item in this.knownModules
                              where ReferenceEquals(item.InterfaceType, typeof(TModule))
                              select item;

            return GetBestModuleType(moduleTypes).InstantiateAs<TModule>(this.moduleManager);
        }

        public IModule Instantiate(string definitionReference)
        {
            var moduleTypes = from item in this.knownModules
                              where (StringComparer.InvariantCultureIgnoreCase.Equals(item.DefinitionReference, definitionReference))
                              select item;

            return GetBestModuleType(moduleTypes).Instantiate(moduleManager);
        }

        public bool IsModuleSupported<TModule>() where TModule:IModule
        {
            return knownModules.Any(item => ReferenceEquals(item.InterfaceType, typeof(TModule)));
        }

        public bool IsModuleSupported(string definitionReference)
        {
            return knownModules.Any(item => StringComparer.InvariantCultureIgnoreCase.Equals(item.DefinitionReference, definitionReference));
        }
    }
}
