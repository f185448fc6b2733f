/*
 * Registers frame services into the shared ServiceProvider singleton and looks them up again by
 * interface GUID. Two host subclasses change what IFrameServices.TryGetExport returns: one adds a
 * Python component, the other hides the environment accessor. Both otherwise fall back to
 * Part012.Host. Because the registry and the component list are process-wide, the tests compare
 * their results with counts and names of their own rather than with absolute state.
 */
using torneTec.Common.Configuration;
using torneTec.Common.HelpAccess;
using torneTec.Common.PythonInterpreter;
using torneTec.Examples;
using torneTec.ModelDesk.ModelDeskNXFrameAccess;
using torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces;
using Xunit;
using ServiceProvider = torneTec.Common.ServiceProvider.ServiceProvider;

namespace torneTec.Tests.P012
{
    public class FrameComponentTests
    {
        private class Python : IPythonInterpreterComponent { }

        private class HostWithPython : Part012.Host, torneTec.Common.FrameComponent.IFrameServices
        {
            public readonly Python Python = new Python();
            /// <summary>
            /// Re-implements the interface method: a T that Python can be cast to gets Python, and
            /// every other type goes to the base host's lookup.
            /// </summary>
            T torneTec.Common.FrameComponent.IFrameServices.TryGetExport<T>() => (Python as T) ?? TryGetExport<T>();
        }

        private class HostWithoutSettings : Part012.Host, torneTec.Common.FrameComponent.IFrameServices
        {
            /// <summary>
            /// Hides only IEnvironmentAccessor2, so services that do not depend on it can still be
            /// registered.
            /// </summary>
            T torneTec.Common.FrameComponent.IFrameServices.TryGetExport<T>() => typeof(T) == typeof(IEnvironmentAccessor2) ? null : TryGetExport<T>();
        }

        /// <summary>
        /// Looks a service up by the GUID of its interface type; the cast throws if a different
        /// object is registered under that GUID.
        /// </summary>
        private static T Get<T>() => (T)ServiceProvider.Instance.GetService(typeof(T).GUID);

        [Fact]
        public void WithoutAnEnvironmentAccessorTheOtherServicesAreStillRegistered()
        {
            var host = new HostWithoutSettings();
            ServiceCollector.RegisterServices(host);
            Assert.Null(Get<IReadSettings>());
            Get<IHelpManager>().KeywordLookUp("b.chm", "map", 0);
            // Each test opens its own help file name, so host.Opened proves that the help manager
            // from this registration answered, not one from another test.
            Assert.Equal("b.chm?map", host.Opened);
        }

        [Fact]
        public void SetSiteRegistersTheHostServicesAndPythonAfterInitialization()
        {
            var host = new HostWithPython();
            new FrameComponent().SetSite(host);
            Assert.Same(host.Settings, Get<IReadSettings>());
            Assert.Same(host.Settings, Get<IEnvironmentAccessor>());
            // Until host.Finish() is called, the host's Python must not be registered yet.
            Assert.NotSame(host.Python, ServiceProvider.Instance.GetService(typeof(IPythonInterpreterComponent).GUID));
            host.Finish();
            Assert.Same(host.Python, Get<IPythonInterpreterComponent>());

            var application = Get<IMNXApplication>();
            Assert.True(application.Quit((SaveBehavior)7, out var message));
            Assert.Equal("quit: NoSaveChanges", message);
            Assert.Equal(1234, application.MainWindowHandle);

            Get<IHelpManager>().KeywordLookUp("a.chm", "map", 0);
            Assert.Equal("a.chm?map", host.Opened);
        }

        [Fact]
        public void ComponentsAreFoundByNameOrTruncatedPositionAndTheFirstNameWins()
        {
            var access = new ModelDeskComponentAccess();
            int start = access.Components.Count;
            access.Register("first", "p012_a");
            access.Register("second", "p012_a");
            // Registering the key p012_a a second time does not replace the first name.
            Assert.Equal("first", access.Components.Item("p012_a"));
            // A new Components instance sees the same count, so the list is shared. The second
            // Register added nothing.
            Assert.Equal(start + 1, new Components().Count);
            // The position start + 0.9 is truncated to start, the index of the entry added in this
            // test.
            Assert.Equal("first", access.Components.Item((double)start + 0.9));
            Assert.Null(access.Components.Item("p012_missing"));
            Assert.Null(access.Components.Item(-1));
            access.Components.Remove("p012_a");
            Assert.Null(access.Components.Item("p012_a"));
        }

        [Fact]
        public void ProgressStepsTheHostActivityAndSubActivitiesAreWrapped()
        {
            var service = new ProgressWindowService(new Part012.Host(), new System.IntPtr(7));
            var activity = service.CreateProgressWindow("Run", true);
            Assert.Equal("Run@7", activity.Name);
            activity.CurrentStep = 3;
            // Step is expected to return the step after CurrentStep: 3 gives 4.
            Assert.Equal(4, activity.Step());
            Assert.Equal("sub", activity.AddSubActivity("sub").Name);
            // Without a host, no progress window is created.
            Assert.Null(new ProgressWindowService(null, System.IntPtr.Zero).CreateProgressWindow("x", false));
        }
    }
}
