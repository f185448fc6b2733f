/*
 * Resolution state of an element; only Existing passes the GetResolved filters.
 */
namespace torneTec.SignalListDescription.Data
{
    public enum ElementState
    {
        Undefined,
        Existing,
        Missing,
    }
}
