// Stand-in for the WPF application object and message-box enums (PresentationFramework) that the
// master setup session (037) and its view model (039) use. The stand-in host shows no windows, so
// no WPF application runs in it: Application.Current is null, and the code takes its
// no-window branches.
using System.Windows.Threading;

namespace System.Windows
{
    public class Application : DispatcherObject
    {
        public static Application Current { get; private set; }

        public void Shutdown(int exitCode)
        {
            Environment.Exit(exitCode);
        }
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }
}

namespace System.Windows
{
    /// <summary>
    /// The window the setup's dialogs derive from; the stand-in host opens none.
    /// </summary>
    public class Window : DispatcherObject
    {
    }
}

namespace System.Windows.Controls
{
    /// <summary>
    /// The buttons the setup's dialogs hold; the stand-in host shows none.
    /// </summary>
    public class Button : DispatcherObject
    {
    }

    /// <summary>
    /// The content control the setup's dialogs keep; the stand-in host shows none.
    /// </summary>
    public class UserControl : DispatcherObject
    {
    }
}
