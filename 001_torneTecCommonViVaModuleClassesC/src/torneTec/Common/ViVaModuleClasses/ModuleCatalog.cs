/*
 * Declares a catalog contract that exposes a ModuleManager and, given a module type or a
 * definition reference string, reports whether the module is supported and instantiates it.
 */
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses
{
    public interface IModuleManagerOwner
    {
        ModuleManager ModuleManager { get; }
    }

    public interface IModuleCatalog : IModuleManagerOwner
    {
        bool IsModuleSupported<TModule>() where TModule : IModule;
        bool IsModuleSupported(string definitionReference);

        TModule Instantiate<TModule>() where TModule : IModule;
        IModule Instantiate(string definitionReference);
    }
}
