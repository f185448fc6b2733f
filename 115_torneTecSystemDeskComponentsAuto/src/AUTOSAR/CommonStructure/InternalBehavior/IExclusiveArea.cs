namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.InternalBehavior
{
    public interface IExclusiveArea
    {
    }
}
