namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    public interface IConnection
    {
    }

    /// <summary>ConnectionClassEnum (values as the model uses them).</summary>
    public enum ConnectionClassEnum
    {
        Single,
    }

    public interface IDelegationConnectionInDiagram
    {
    }
}
