/*
 * Any model element carrying an ElementState that GetResolved queries check.
 */
namespace torneTec.SignalListDescription.Data
{
    public interface IElement
    {
        ElementState Exists { get; set; }
    }
}
