/*
 * Finds module implementations for an explicit list of interfaces, with null arrays treated as
 * empty. The scan builds a distinct list of assemblies, then pairs every class in them that
 * implements a listed IModule interface with that interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    internal sealed class InterfaceBasedModuleScanner : ModuleScannerBase
    {
        private readonly Type[] interfaceTypes;
        private readonly Assembly[] assembliesToSearch;

        internal InterfaceBasedModuleScanner(Type[] interfaces, Assembly[] additionalAssemblies)
        {
            this.interfaceTypes=interfaces ?? Array.Empty<Type>();
            this.assembliesToSearch = additionalAssemblies ?? Array.Empty<Assembly>();
        }

        protected override ModuleType[] FindMatchingModules()
        {
            if(this.interfaceTypes.Length==0)
                return Array.Empty<ModuleType>();

            var searchAssemblies=new List<Assembly>();

            // This assembly is always searched, and the assemblies declaring the listed types are
            // added too, so callers need not pass them; Contains keeps each assembly once.
            searchAssemblies.Add(this.GetType().Assembly);

            foreach(var assembly in this.assembliesToSearch)
                if((assembly!=null)
                    &&(searchAssemblies.Contains(assembly)==false))
                    searchAssemblies.Add(assembly);

            foreach(var interfaceType in this.interfaceTypes)
                if((interfaceType!=null)&&(searchAssemblies.Contains(interfaceType.Assembly)==false))
                        searchAssemblies.Add(interfaceType.Assembly);

            var result=new List<ModuleType>();

            // Entries that are not interfaces or do not extend IModule are skipped here, though
            // their assemblies were still added above; a repeated interface yields repeated
            // entries.
            foreach(var interfaceType in from item in this.interfaceTypes
                                         where (item!=null)&&(item.IsInterface)&&(typeof(IModule).IsAssignableFrom(item))
                                         select item)
            {
                var foundTypes=from asm in searchAssemblies
                               from t in asm.GetTypes()
                               where (t.IsClass)&&(interfaceType.IsAssignableFrom(t))
                               select t;

                // ModuleType's constructor throws ArgumentException when a found class and the
                // interface carry no shared DefinitionRefAttribute text.
                result.AddRange(foundTypes.Select(item => new ModuleType(interfaceType, item)));
            }

            return result.ToArray();
        }
    }
}
