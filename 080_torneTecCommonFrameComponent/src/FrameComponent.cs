using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using torneTec.Common.ProductInformation;
using torneTec.Common.WindowServices;

namespace torneTec.Common.FrameComponent
{
    /// <summary>
    /// A component that the frame host loads and hands its site.
    /// </summary>
    [Guid("2BBC85F2-68AA-5784-8EF7-22E3FE06C5A2")]
    public interface IFrameComponent
    {
        void SetSite(IFrameComponentSite site);
    }

    /// <summary>
    /// What the frame host hands a component: the application, the exported services, and the
    /// event raised once every component is loaded.
    /// </summary>
    [Guid("6640B63E-F62D-57D4-86F5-A3135F7025F8")]
    public interface IFrameComponentSite
    {
        IApplication Application { get; }

        IFrameServices Services { get; }

        event EventHandler<EventArgs> FinalizeInitialization;
    }

    /// <summary>
    /// The services other components export; an export nobody gives is null.
    /// </summary>
    [Guid("983A8421-D8F7-5B85-B19E-8B7622EF1EBF")]
    public interface IFrameServices
    {
        T TryGetExport<T>() where T : class;
    }

    [Guid("C26E62E9-2B31-55E3-A2D2-7883E9E5C144")]
    public interface IApplication
    {
        string Name { get; }

        string Version { get; }

        bool IsVisible { get; set; }

        bool IsFullScreen { get; set; }

        IWin32Window MainWindow { get; }

        IApplicationServices Services { get; }

        bool Quit(SaveBehavior saveBehavior, out string message);
    }

    [Guid("590E7759-4828-5B9F-B190-068E54E04A8B")]
    public interface IApplicationServices
    {
        IOwnerWindowProvider OwnerWindowProvider { get; }

        IProductVersion ProductVersion { get; }
    }

    public enum SaveBehavior
    {
        PromptSaveChanges,
        SaveChanges,
        SilentlySaveChanges,
        NoSaveChanges
    }
}
