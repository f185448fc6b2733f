namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>An AUTOSAR implementation (code or object-code description of a component or BSW module).</summary>
    public interface IImplementation
    {
    }
}
