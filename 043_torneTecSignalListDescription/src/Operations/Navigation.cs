using torneTec.SignalListDescription.Data;

namespace torneTec.SignalListDescription.Operations;

/// <summary>
/// Walks the parent links of the movable elements.
/// </summary>
internal static class Navigation
{
    /// <summary>
    /// Gives the elements of <paramref name="elements"/> whose parent is <paramref name="parent"/>.
    /// </summary>
    public static IEnumerable<TChild> FindChildren<TParent, TChild>(TParent parent, IEnumerable<TChild> elements)
        where TChild : IMovable<TParent>
    {
        return elements.Where(element => Equals(element.Parent, parent));
    }
}
