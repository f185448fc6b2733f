namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>AddressMode (values as the model uses them).</summary>
    public enum AddressMode
    {
    }

    /// <summary>IndexingKind (values as the model uses them).</summary>
    public enum IndexingKind
    {
    }
}
