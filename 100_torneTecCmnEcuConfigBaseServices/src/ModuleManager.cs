/*
 * Collects the modules of one ECU configuration in registration order. Register adds a module only
 * if the list does not already contain it by Equals.
 */
using System.Collections.Generic;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>Keeps the modules created for one ECU configuration.</summary>
    public partial class ModuleManager
    {
        private readonly List<IModule> modules = new List<IModule>();

        public IReadOnlyList<IModule> Modules { get { return modules; } }

        internal void Register(IModule module)
        {
            if (!modules.Contains(module))
                modules.Add(module);
        }
    }
}
