namespace torneTec.SystemDesk.Components.AutomationFacade.VEcu
{
    /// <summary>A classic (code-based) virtual ECU.</summary>
    public interface IClassicVEcu
    {
    }
}
