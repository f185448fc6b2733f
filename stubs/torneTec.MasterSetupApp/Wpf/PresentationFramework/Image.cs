// Stand-in for WPF's image element (PresentationFramework), which the tree list nodes of the ECU configuration view
// (parts 152 and 005) name as their icon: Mono resolves that signature when it loads the nodes. The stand-in host
// shows no icons, so it has no members.
namespace System.Windows.Controls
{
    public sealed class Image
    {
        private Image()
        {
        }
    }
}
