/*
 * Each state is its own bit (1, 2, 4, 8), so states can be combined bitwise.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    internal enum TabState
    {
        Normal = 1,
        Selected = 2,
        Active = 4,
        Hot = 8
    }
}
