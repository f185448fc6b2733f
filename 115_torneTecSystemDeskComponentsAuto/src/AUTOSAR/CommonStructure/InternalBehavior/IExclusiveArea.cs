namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>An exclusive area of an internal behavior.</summary>
    public interface IExclusiveArea
    {
    }
}
