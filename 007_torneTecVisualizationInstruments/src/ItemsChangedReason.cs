/*
 * Tells whether items were added (0) or removed (1).
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    public enum ItemsChangedReason
    {
        ItemsAdded = 0,
        ItemsRemoved = 1
    }
}
