namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>An RTE event of an internal behavior.</summary>
    public interface IRTEEvent
    {
    }
}
