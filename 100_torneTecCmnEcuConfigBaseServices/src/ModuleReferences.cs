using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace torneTec.CmnEcuConfigBaseServices
{
    public partial class ModuleManager
    {
        /// <summary>
        /// The element an ECUC reference value points to: the path ("/.../Module/Container/...")
        /// is followed from a module of this manager through its containers by short name. Null
        /// when no module or container of the path is found.
        /// </summary>
        public object GetRefTargetObject(string reference)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }
            string[] names = reference.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            for (int start = 0; start < names.Length; start++)
            {
                foreach (IModule module in Modules)
                {
                    Module candidate = module as Module;
                    if (candidate == null || !string.Equals(candidate.Name, names[start], StringComparison.Ordinal))
                    {
                        continue;
                    }
                    object target = candidate;
                    for (int index = start + 1; index < names.Length && target != null; index++)
                    {
                        target = ChildContainers(target).FirstOrDefault(child => string.Equals(child.Name, names[index], StringComparison.Ordinal));
                    }
                    if (target != null)
                    {
                        return target;
                    }
                }
            }
            return null;
        }

        /// <summary>The containers a module or container holds: its container lists and single containers.</summary>
        internal static IEnumerable<IModuleContainer> ChildContainers(object owner)
        {
            foreach (PropertyInfo property in owner.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length != 0 || property.Name == "Parent")
                {
                    continue;
                }
                if (typeof(IContainers).IsAssignableFrom(property.PropertyType))
                {
                    IEnumerable list = (IEnumerable)property.GetValue(owner, null);
                    if (list == null)
                    {
                        continue;
                    }
                    foreach (IModuleContainer item in list.OfType<IModuleContainer>())
                    {
                        yield return item;
                    }
                }
                else if (typeof(IModuleContainer).IsAssignableFrom(property.PropertyType))
                {
                    IModuleContainer single = (IModuleContainer)property.GetValue(owner, null);
                    if (single != null)
                    {
                        yield return single;
                    }
                }
            }
        }
    }

    public abstract partial class Module
    {
        /// <summary>The module manager the module belongs to.</summary>
        public ModuleManager GetModuleManager()
        {
            return ModuleManager;
        }
    }

    public abstract partial class ContainerBase
    {
        /// <summary>The module the container belongs to, through its parents; null for a container of no module.</summary>
        public Module Root
        {
            get
            {
                IContainerHome home = Parent;
                while (home is IModuleContainer)
                {
                    home = ((IModuleContainer)home).Parent;
                }
                return home as Module;
            }
        }
    }
}
