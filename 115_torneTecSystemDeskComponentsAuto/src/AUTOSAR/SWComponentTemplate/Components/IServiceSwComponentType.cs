namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.SWComponentTemplate.Components
{
    public interface IServiceSwComponentType
    {
    }
}
