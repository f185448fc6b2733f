namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>A variable data prototype.</summary>
    public interface IVariableDataPrototype
    {
    }
}
