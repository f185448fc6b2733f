/*
 * Read-only indexer that looks up a value of TValueType by its part.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public interface IEntityValueCollection<TValueType, TPartType>
    {
        TValueType this[TPartType part]
        {
            get;
        }
    }
}
