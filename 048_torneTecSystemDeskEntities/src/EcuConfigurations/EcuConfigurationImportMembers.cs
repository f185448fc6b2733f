using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    /// <summary>
    /// Building an ECU configuration, as the 3.x AUTOSAR import reads it: modules go into the
    /// configuration's module list, containers into the module's or the parent container's list.
    /// </summary>
    public partial class EcuConfiguration
    {
        /// <summary>Whether the module may be added: it is not in this configuration yet, and the configuration is writeable.</summary>
        public bool CheckAddModuleConfiguration(ModuleConfiguration module)
        {
            return module != null && !Modules.Contains(module) && (bool)CheckIsWriteable();
        }

        /// <summary>Adds the module to this configuration.</summary>
        public void AddModuleConfiguration(ModuleConfiguration module)
        {
            if (!Modules.Contains(module))
            {
                Modules.Add(module);
            }
        }
    }

    public partial class ModuleConfiguration
    {
        /// <summary>Adds a new top-level container to this module.</summary>
        public EcuConfigurationContainer AddNewEcuConfigurationContainer()
        {
            EcuConfigurationContainer container = new EcuConfigurationContainer();
            Container.Add(container);
            return container;
        }
    }
}

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    public partial class EcuConfigurationContainer
    {
        /// <summary>Adds a new sub-container to this container.</summary>
        public EcuConfigurationContainer AddNewEcuConfigurationContainer()
        {
            EcuConfigurationContainer container = new EcuConfigurationContainer();
            SubContainers.Add(container);
            return container;
        }
    }
}
