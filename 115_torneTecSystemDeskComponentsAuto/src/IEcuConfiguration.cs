namespace torneTec.SystemDesk.Components.AutomationFacade
{
    /// <summary>The ECU configuration of a project.</summary>
    public interface IEcuConfiguration
    {
    }
}
