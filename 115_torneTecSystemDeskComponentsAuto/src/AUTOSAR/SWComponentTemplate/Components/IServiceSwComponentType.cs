namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>A service software component type.</summary>
    public interface IServiceSwComponentType
    {
    }
}
