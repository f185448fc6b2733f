// Stand-ins for the WPF types (PresentationCore) that the tree list nodes and view model of the ECU configuration
// view (parts 152 and 005) name in their members' signatures: Mono resolves those signatures when it loads the
// classes. The stand-in host drags, drops, presses keys and draws nothing, so the types have no members.
namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
        protected RoutedEventArgs()
        {
        }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public sealed class DragEventArgs : RoutedEventArgs
    {
        private DragEventArgs()
        {
        }
    }

    public sealed class DataObject
    {
        private DataObject()
        {
        }
    }

    [Flags]
    public enum DragDropEffects
    {
        None = 0,
        Copy = 1,
        Move = 2,
        Link = 4
    }
}

namespace System.Windows.Input
{
    public sealed class KeyEventArgs : RoutedEventArgs
    {
        private KeyEventArgs()
        {
        }
    }
}

namespace System.Windows.Media
{
    public abstract class ImageSource
    {
        private ImageSource()
        {
        }
    }
}
