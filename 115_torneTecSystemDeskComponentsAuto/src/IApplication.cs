namespace torneTec.SystemDesk.Components.AutomationFacade
{
    public interface IApplication
    {
    }
}
