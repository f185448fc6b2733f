namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>The NV block needs a component or module states.</summary>
    public interface INvBlockNeeds
    {
    }
}
