namespace torneTec.SystemDesk.Entities.Systems
{
    public interface IARPathElement
    {
    }
}
