/*
 * Read-only contract for one shortcut, which ShortCut implements with setters and value equality.
 * The icon index is text, and window state is two independent flags that the interface doesn't
 * stop from both being true.
 */
namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Shortcut the setup creates.
    /// </summary>
    public interface IShortCut
    {
        string Arguments { get; }

        string BrComponentName { get; }

        string Description { get; }

        string DestPath { get; }

        string IconFileComponent { get; }

        string IconFileName { get; }

        string IconIndex { get; }

        string Name { get; }

        string ShortcutName { get; }

        bool ShowMaximized { get; }

        bool ShowMinimized { get; }

        string Target { get; }

        string WorkDir { get; }
    }
}
