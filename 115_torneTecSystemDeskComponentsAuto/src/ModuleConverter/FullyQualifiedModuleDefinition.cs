namespace torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter
{
    /// <summary>A module definition named by its definition reference in one definition file.</summary>
    public class FullyQualifiedModuleDefinition
    {
    }
}
