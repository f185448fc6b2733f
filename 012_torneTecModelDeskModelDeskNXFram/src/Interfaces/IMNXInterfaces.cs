/*
 * Declares the COM-visible interfaces of the application, its component registry and its progress
 * reporting. Each interface has a fixed GUID, and COM clients bind to that GUID, so changing one
 * breaks existing clients. Progress activities form a tree: each sub-activity is another
 * IMNXProgressActivity.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces
{
    /// <summary>
    /// The application as COM clients see it.
    /// </summary>
    [ComVisible(true)]
    [Guid("AD91A7C3-B8EC-5B58-A986-E84A8E07AC4C")]
    public interface IMNXApplication
    {
        string Name { get; }

        string Version { get; }

        bool IsVisible { get; set; }

        bool IsFullScreen { get; set; }

        int MainWindowHandle { get; }

        /// <summary>
        /// Reports success as the return value and gives extra text through message.
        /// </summary>
        bool Quit(SaveBehavior saveChanges, out string message);
    }

    /// <summary>
    /// Named components, reachable by name or position.
    /// </summary>
    [ComVisible(true)]
    [Guid("D62438EF-F6D9-50A8-BD11-062354753263")]
    public interface IMNXComponents : IEnumerable
    {
        int Count { get; }

        /// <summary>
        /// The index is typed as object, so one member accepts both a name and a position.
        /// </summary>
        object Item(object Index);

        void Add(object component, string name);

        void Remove(string name);
    }

    /// <summary>
    /// Gives access to the component registry and a way to register a component under a name.
    /// </summary>
    [ComVisible(true)]
    [Guid("66BF3445-DF8C-53C1-885A-A6BAB9EF2F61")]
    public interface IMNXModelDeskComponentAccess
    {
        IMNXComponents Components { get; }

        void Register(object component, string name);
    }

    [ComVisible(true)]
    [Guid("96952127-F576-5A45-9F93-7C576E57B75B")]
    public interface IMNXProgressActivity
    {
        string Name { get; }

        string Description { get; set; }

        int StepCount { get; set; }

        int CurrentStep { get; set; }

        /// <summary>
        /// Returns the new child activity, which has the same members as its parent.
        /// </summary>
        IMNXProgressActivity AddSubActivity(string name);

        int Step();

        void CloseProgressbar();
    }

    [ComVisible(true)]
    [Guid("6ED293C1-A111-5DB5-ADDF-21E739D96113")]
    public interface IMNXProgressWindowService
    {
        /// <summary>
        /// The optional isIndeterminate parameter defaults to false, so callers can omit it.
        /// </summary>
        IMNXProgressActivity CreateProgressWindow(string mainActivityName, bool canBeCanceled, bool isIndeterminate = false);
    }
}
