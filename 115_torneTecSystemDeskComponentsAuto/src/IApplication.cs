namespace torneTec.SystemDesk.Components.AutomationFacade
{
    /// <summary>The modelling tool application the facade objects belong to.</summary>
    public interface IApplication
    {
    }
}
