namespace torneTec.SystemDesk.Entities.Communication
{
    public interface ISignalTriggeringValue
    {
    }
}
