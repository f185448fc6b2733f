namespace torneTec.SystemDesk.Components.AutomationFacade.VEcu
{
    public interface IClassicVEcu
    {
    }
}
