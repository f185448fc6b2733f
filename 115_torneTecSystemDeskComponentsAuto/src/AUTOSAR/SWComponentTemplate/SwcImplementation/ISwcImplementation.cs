namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    /// <summary>The implementation of a software component.</summary>
    public interface ISwcImplementation
    {
    }
}
