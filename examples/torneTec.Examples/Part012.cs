/*
 * Acts as the frame host for a frame component and then uses the services it registers, as a
 * client would. Host implements every host interface itself and keeps a Settings object for
 * configuration values. Run hands Host to the component through SetSite and then calls Finish to
 * raise FinalizeInitialization. After that it fetches each service from ServiceProvider.Instance
 * by its interface GUID and prints what the service returns. Help calls write into the Opened
 * field on the host.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.Configuration;
using torneTec.Common.FrameComponent;
using torneTec.Common.Help;
using torneTec.Common.HelpAccess;
using torneTec.Common.ProductInformation;
using torneTec.Common.ProgressWindow;
using torneTec.Common.WindowServices;
using torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces;
using ServiceProvider = torneTec.Common.ServiceProvider.ServiceProvider;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the frame host's part for 012: hands the frame component a site with the host's
    /// services, finishes initialization, then uses the registered services as a COM client would:
    /// `012 [component name...]` registers each name, looks it up and shows progress and help.
    /// </summary>
    public static class Part012
    {
        /// <summary>
        /// Window handle with a fixed value; Host.MainWindow and OwnerWindowHandle both report it.
        /// </summary>
        public class Window : IWin32Window { public IntPtr Handle => new IntPtr(1234); }

        /// <summary>
        /// Keeps values only in memory, so nothing survives the process. Every value is keyed as
        /// section + "/" + name.
        /// </summary>
        public class Settings : IEnvironmentAccessor2, IReadSettings, IWriteSettings
        {
            public IReadSettings ReadSettings => this;
            public IWriteSettings WriteSettings => this;
            public string InstallationSetPath => AppDomain.CurrentDomain.BaseDirectory;
            public string TempPath => System.IO.Path.GetTempPath();
            private readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
            /// <summary>
            /// Each read unboxes the stored object to the requested type, so a value must be read
            /// back with the type it was written with. For example, WriteInt32("s", "n", 5)
            /// followed by ReadInt64("s", "n", 0) throws InvalidCastException. A missing key
            /// returns the default instead.
            /// </summary>
            public string ReadString(string section, string name, string defaultValue) => values.TryGetValue(section + "/" + name, out var v) ? (string)v : defaultValue;
            public void WriteString(string section, string name, string value) => values[section + "/" + name] = value;
            public int ReadInt32(string section, string name, int defaultValue) => values.TryGetValue(section + "/" + name, out var v) ? (int)v : defaultValue;
            public void WriteInt32(string section, string name, int value) => values[section + "/" + name] = value;
            public long ReadInt64(string section, string name, long defaultValue) => values.TryGetValue(section + "/" + name, out var v) ? (long)v : defaultValue;
            public void WriteInt64(string section, string name, long value) => values[section + "/" + name] = value;
            public uint ReadUInt32(string section, string name, uint defaultValue) => values.TryGetValue(section + "/" + name, out var v) ? (uint)v : defaultValue;
            public void WriteUInt32(string section, string name, uint value) => values[section + "/" + name] = value;
            public ulong ReadUInt64(string section, string name, ulong defaultValue) => values.TryGetValue(section + "/" + name, out var v) ? (ulong)v : defaultValue;
            public void WriteUInt64(string section, string name, ulong value) => values[section + "/" + name] = value;
            public float ReadFloat32(string section, string name, float defaultValue) => values.TryGetValue(section + "/" + name, out var v) ? (float)v : defaultValue;
            public void WriteFloat32(string section, string name, float value) => values[section + "/" + name] = value;
            public double ReadFloat64(string section, string name, double defaultValue) => values.TryGetValue(section + "/" + name, out var v) ? (double)v : defaultValue;
            public void WriteFloat64(string section, string name, double value) => values[section + "/" + name] = value;
        }

        /// <summary>
        /// Plain property bag: setting StepCount or CurrentStep changes nothing beyond the property
        /// itself.
        /// </summary>
        public class Activity : IProgressActivity
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public int StepCount { get; set; }
            public int CurrentStep { get; set; }
            /// <summary>
            /// Returns a fresh Activity that carries only the name; nothing links it back to this
            /// one.
            /// </summary>
            public IProgressActivity AddSubActivity(string name) => new Activity { Name = name };
        }

        /// <summary>
        /// One object serves as the site, the frame services, the application, the progress and
        /// help services, the version and the owner-window provider. Each accessor property
        /// therefore returns this.
        /// </summary>
        public class Host : IFrameComponentSite, IFrameServices, IApplication, IApplicationServices, IProgressWindowService, IHelpDesk, IProductVersion, IOwnerWindowProvider
        {
            public readonly Settings Settings = new Settings();
            public IApplication Application => this;
            public IFrameServices Services => this;
            public event EventHandler<EventArgs> FinalizeInitialization;
            /// <summary>
            /// Raises FinalizeInitialization for whatever subscribed until now; with no handler it
            /// does nothing. Run calls it once, after SetSite and before any service is fetched.
            /// </summary>
            public void Finish() => FinalizeInitialization?.Invoke(this, EventArgs.Empty);
            /// <summary>
            /// Settings is tried first and the host second. TryGetExport&lt;IReadSettings&gt;()
            /// gives the Settings object, TryGetExport&lt;IHelpDesk&gt;() gives the host, and a
            /// type neither implements gives null.
            /// </summary>
            public T TryGetExport<T>() where T : class => (Settings as T) ?? (this as T);
            public string Name => "Frame";
            public string Version => "1.0";
            public bool IsVisible { get; set; }
            public bool IsFullScreen { get; set; }
            public IWin32Window MainWindow { get; } = new Window();
            /// <summary>
            /// Explicit implementation: through IApplication, Services yields the
            /// IApplicationServices view. The public Services property above yields IFrameServices.
            /// </summary>
            IApplicationServices IApplication.Services => this;
            public IOwnerWindowProvider OwnerWindowProvider => this;
            public IProductVersion ProductVersion => this;
            public IntPtr OwnerWindowHandle => MainWindow.Handle;
            public string Opened;
            /// <summary>
            /// Always succeeds; the message only echoes the enum name, e.g. "quit: " followed by
            /// the SaveBehavior value.
            /// </summary>
            public bool Quit(torneTec.Common.FrameComponent.SaveBehavior saveBehavior, out string message) { message = "quit: " + saveBehavior; return true; }
            /// <summary>
            /// Records the owner in the activity name: with owner IntPtr(1234) and name "Loading"
            /// the name becomes "Loading@1234". canBeCanceled and isIndeterminate are not kept.
            /// </summary>
            public IProgressActivity CreateProgressWindow(IntPtr owner, string name, bool canBeCanceled, bool isIndeterminate) => new Activity { Name = name + "@" + owner };
            /// <summary>
            /// Opened keeps only the most recent help request: Open writes "file#topic" and Search
            /// writes "file?keyword". Run prints it after DisplayHelp.
            /// </summary>
            public void Open(string helpFile, string topic) => Opened = helpFile + "#" + topic;
            public void Search(string helpFile, string keyword) => Opened = helpFile + "?" + keyword;
        }

        public static int Run(string[] args)
        {
            var host = new Host();
            new torneTec.ModelDesk.ModelDeskNXFrameAccess.FrameComponent().SetSite(host);
            host.Finish();

            // Each cast assumes the registered service implements the interface; a service of
            // another type makes the cast throw InvalidCastException.
            var access = (IMNXModelDeskComponentAccess)ServiceProvider.Instance.GetService(typeof(IMNXModelDeskComponentAccess).GUID);
            // With no arguments a single name, "Foo", is registered.
            foreach (var name in args.Length > 0 ? args : new[] { "Foo" })
            {
                // The first argument is a description built from the name; the name itself is the
                // key passed to Components.Item below.
                access.Register("component " + name, name);
                Console.WriteLine($"Item(\"{name}\") = {access.Components.Item(name)}");
            }
            // Item is also called with a double here, after the lookups by name.
            Console.WriteLine($"Count {access.Components.Count}, Item(0.9) = {access.Components.Item(0.9)}");

            var application = (IMNXApplication)ServiceProvider.Instance.GetService(typeof(IMNXApplication).GUID);
            // This SaveBehavior comes from the access interfaces and is a different enum from the
            // FrameComponent.SaveBehavior that Host.Quit receives.
            application.Quit(torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces.SaveBehavior.SaveChanges, out var message);
            Console.WriteLine($"{application.Name} {application.Version}, window {application.MainWindowHandle}, {message}");

            var progress = (IMNXProgressWindowService)ServiceProvider.Instance.GetService(typeof(IMNXProgressWindowService).GUID);
            // Takes two arguments, while Host.CreateProgressWindow takes four, so the service
            // supplies the owner and the indeterminate flag itself.
            var activity = progress.CreateProgressWindow("Loading", false);
            activity.StepCount = 2;
            // The interpolation runs left to right, so Step() runs before StepCount is read for
            // the output.
            Console.WriteLine($"progress {activity.Name}: step {activity.Step()} of {activity.StepCount}");

            var help = (IHelpManager)ServiceProvider.Instance.GetService(typeof(IHelpManager).GUID);
            help.DisplayHelp("ModelDesk.chm", 42, HelpCommands.Context, 0);
            // Shows which Host method the help manager called and with which file and topic.
            Console.WriteLine("help opened " + host.Opened);
            return 0;
        }
    }
}
