/*
 * Exposes the generic module configuration behind a typed plugin module configuration.
 */
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes
{
    public interface IPluginModuleConfiguration
    {
        IEcucModuleConfigurationValues GenericModuleConfiguration { get; }
    }
}
