/*
 * Marks a value that reports whether it is relevant to a library.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public interface IEntityValue
    {
        bool IsLibraryRelevant { get; }
    }
}
