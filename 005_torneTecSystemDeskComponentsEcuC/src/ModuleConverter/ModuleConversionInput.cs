/*
 * Wraps a source and a target module configuration from the domain model as their
 * automation-facade counterparts, so that conversion code written against the automation interface
 * can read both.
 */
#nullable enable

using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using IEcucModuleConfigurationValues = torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues;
using AutomationEcucModuleConfigurationValues = torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

internal class ModuleConversionInput : IModuleConversionInput
{
    public AutomationEcucModuleConfigurationValues Source { get; }
    public AutomationEcucModuleConfigurationValues Target { get; }

    public ModuleConversionInput(IEcucModuleConfigurationValues source, IEcucModuleConfigurationValues target)
    {
        // The facade lookup result is cast directly, so an entity that does not map to the
        // automation interface throws an InvalidCastException inside this constructor.
        this.Source = (AutomationEcucModuleConfigurationValues)AutomationFacadeComponentAccess.AutomationFacade.GetAutomationEntity(source);
        this.Target = (AutomationEcucModuleConfigurationValues)AutomationFacadeComponentAccess.AutomationFacade.GetAutomationEntity(target);
    }
}
