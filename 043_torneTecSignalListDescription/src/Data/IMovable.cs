/*
 * Orderable elements with a Position; the generic form adds a covariant Parent.
 */
namespace torneTec.SignalListDescription.Data
{
    public interface IMovable
    {
        int Position { get; set; }
    }

    public interface IMovable<out T> : IMovable
    {
        T Parent { get; }
    }
}
