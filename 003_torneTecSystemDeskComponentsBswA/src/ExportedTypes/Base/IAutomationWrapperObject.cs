/*
 * Lets callers reach the identifiable model object that an automation wrapper encloses.
 */
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    public interface IAutomationWrapperObject
    {
        IIdentifiable WrappedObject { get; }
    }
}
