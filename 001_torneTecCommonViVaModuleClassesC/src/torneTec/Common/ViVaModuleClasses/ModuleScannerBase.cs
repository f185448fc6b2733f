/*
 * Template for scanners: FindModules returns exactly what the subclass's FindMatchingModules
 * produces.
 */
namespace torneTec.Common.ViVaModuleClasses
{
    internal abstract class ModuleScannerBase
    {
        protected abstract ModuleType[] FindMatchingModules();

        internal ModuleType[] FindModules()
        {
            return this.FindMatchingModules();
        }
    }
}
