namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public interface IDataType
    {
    }

    public interface IScaling
    {
    }
}
