// Stand-in for WPF's item collection of a menu (PresentationFramework), which the context-menu member of the
// ECU configuration component's module converter part (005) names in its signature: Mono resolves that
// signature when it loads the part. No context menu is filled where the stand-in answers, so it has no members.
namespace System.Windows.Controls
{
    public sealed class ItemCollection
    {
        private ItemCollection()
        {
        }
    }
}
