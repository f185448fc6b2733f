/*
 * Declares the entry points of BSW automation. They register and unregister module configuration
 * facades and map a generic facade or container to its plugin-specific counterpart. They also
 * return generator options and generate automation from a domain-model module configuration, which
 * is a separate type from the facade module configuration.
 */
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes;

namespace torneTec.SystemDesk.Components
{
    public interface IBswAutomationBase
    {
        bool Register(IEcucModuleConfigurationValues moduleConfigAutomation);
        bool Unregister(IEcucModuleConfigurationValues moduleConfigAutomation);
        IEcucModuleConfigurationValues GetPlugInAutomationFacade(IEcucModuleConfigurationValues moduleConfigAutomation);
        IBswGenerationOptions GetGeneratorOptions();
        BswAutomationBase.BswGenerationResult GenerateBswAutomation(DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues element);
        IEcucContainerValue GetBswAutomationContainer(IEcucContainerValue genericContainer);
    }
}
