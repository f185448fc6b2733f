/*
 * Exposes the generic container value behind a typed plugin sub container.
 */
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes
{
    public interface IPluginSubContainer
    {
        IEcucContainerValue GenericSubContainer { get; }
    }
}
