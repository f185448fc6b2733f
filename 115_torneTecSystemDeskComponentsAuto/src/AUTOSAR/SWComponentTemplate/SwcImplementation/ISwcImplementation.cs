namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    public interface ISwcImplementation
    {
    }
}
