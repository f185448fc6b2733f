namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An element of the tool's data model as the pool and the other parts see it: it has an id.
    /// </summary>
    public interface IBaseElement : IEntityId
    {
    }
}
