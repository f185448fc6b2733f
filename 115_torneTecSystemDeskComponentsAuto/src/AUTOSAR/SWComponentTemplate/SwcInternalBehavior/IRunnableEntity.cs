namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>A runnable entity of an internal behavior.</summary>
    public interface IRunnableEntity
    {
    }
}
