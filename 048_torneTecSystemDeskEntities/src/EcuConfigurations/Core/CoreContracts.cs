namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    /// <summary>ReferenceTypeEnum (values as the model uses them).</summary>
    public enum ReferenceTypeEnum
    {
        Normal,
        Choice,
        Foreign,
        Instance,
        SymbolicName,
    }
}
