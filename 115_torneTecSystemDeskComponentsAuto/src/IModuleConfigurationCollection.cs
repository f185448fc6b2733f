namespace torneTec.SystemDesk.Components.AutomationFacade
{
    /// <summary>A collection of module configurations of an ECU configuration.</summary>
    public interface IModuleConfigurationCollection
    {
    }
}
