using System;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>Creates module wrappers (generated module classes) for a module manager.</summary>
    public static partial class WrapperGenerator
    {
        /// <summary>Creates an instance of a module class, which registers itself with the manager.</summary>
        public static IModule CreateNewModuleInstanceFromType(Type moduleType, ModuleManager moduleManager)
        {
            if (moduleType == null)
                throw new ArgumentNullException(nameof(moduleType));
            if (!typeof(Module).IsAssignableFrom(moduleType) || moduleType.IsAbstract)
                throw new ArgumentException("Type " + moduleType.FullName + " is no module class.", nameof(moduleType));

            return (IModule)Activator.CreateInstance(moduleType, moduleManager ?? new ModuleManager());
        }
    }
}
