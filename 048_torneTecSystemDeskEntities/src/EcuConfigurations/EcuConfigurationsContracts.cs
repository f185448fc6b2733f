namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    public interface IBswConnection
    {
    }

    /// <summary>ComStackModuleType (values as the model uses them).</summary>
    public enum ComStackModuleType
    {
    }
}
