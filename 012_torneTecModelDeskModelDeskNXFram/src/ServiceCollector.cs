/*
 * Publishes the frame's services, and adapters for them, in the process-wide ServiceProvider so
 * they can be found by the GUID of their interface. FrameComponent.SetSite calls RegisterServices;
 * FrameComponent registers the Python interpreter separately, once initialization finishes. Each
 * export fetched with TryGetExport is passed on exactly as returned, including when the frame has
 * none.
 */
using torneTec.Common.Configuration;
using torneTec.Common.FeatureManager;
using torneTec.Common.FrameComponent;
using torneTec.Common.Help;
using torneTec.Common.HelpAccess;
using torneTec.Common.Keyboard;
using torneTec.Common.LogViewerComponent;
using torneTec.Common.ProductInformation;
using torneTec.Common.ProgressWindow;
using torneTec.Common.ServiceProvider;
using torneTec.Common.WindowServices;
using torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess
{
    public class ServiceCollector
    {
        public static void RegisterServices(IFrameComponentSite site)
        {
            // A null site registers nothing at all.
            if (site == null)
            {
                return;
            }

            var serviceProvider = ServiceProvider.Instance;

            serviceProvider.RegisterService(site.Application.Services.OwnerWindowProvider, typeof(IOwnerWindowProvider).GUID);
            serviceProvider.RegisterService(site.Services.TryGetExport<IXGrid>(), typeof(IXGrid).GUID);
            serviceProvider.RegisterService(site.Services.TryGetExport<IDsLogViewerComponent>(), typeof(IDsLogViewerComponent).GUID);
            serviceProvider.RegisterService(site.Services.TryGetExport<IDSFeatureManager>(), typeof(IDSFeatureManager).GUID);
            serviceProvider.RegisterService(site.Services.TryGetExport<IKeyboardContext>(), typeof(IKeyboardContext).GUID);
            serviceProvider.RegisterService(site.Services.TryGetExport<IKeyboardManager>(), typeof(IKeyboardManager).GUID);
            // The raw frame application is registered here. The IMNXApplication wrapper below is
            // registered under its own GUID.
            serviceProvider.RegisterService(site.Application, typeof(IApplication).GUID);
           
            serviceProvider.RegisterService(site.Application.Services.ProductVersion, typeof(IProductVersion).GUID);

            // Fetched once as IEnvironmentAccessor2 and registered under both interface GUIDs, so
            // a lookup by either GUID gets the same object.
            var environmentAccessor = site.Services.TryGetExport<IEnvironmentAccessor2>();
            serviceProvider.RegisterService(environmentAccessor, typeof(IEnvironmentAccessor).GUID);
            serviceProvider.RegisterService(environmentAccessor, typeof(IEnvironmentAccessor2).GUID);
            // The settings readers and writers are taken from the accessor here, and are
            // registered as null when the export is missing.
            serviceProvider.RegisterService(environmentAccessor?.ReadSettings, typeof(IReadSettings).GUID);
            serviceProvider.RegisterService(environmentAccessor?.WriteSettings, typeof(IWriteSettings).GUID);

            var application = new torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces.Application(site.Application);
            serviceProvider.RegisterService(application, typeof(IMNXApplication).GUID);

            var progressWindowService = site.Services.TryGetExport<IProgressWindowService>();
            // The main window must exist at this point, because its handle becomes the owner of
            // every progress window. The wrapper is registered even when the export is missing,
            // and in that case it creates no windows.
            var mnxProgressWindowService = new ProgressWindowService(progressWindowService, site.Application.MainWindow.Handle);
            serviceProvider.RegisterService(mnxProgressWindowService, typeof(IMNXProgressWindowService).GUID);

            // This instance shares its entries with every other Components user, because
            // Components keeps its list in a static field.
            var modelDeskComponentAccess = new ModelDeskComponentAccess();
            serviceProvider.RegisterService(modelDeskComponentAccess, typeof(IMNXModelDeskComponentAccess).GUID);

            var helpDesk = site.Services.TryGetExport<IHelpDesk>();
            // The help manager is built even when TryGetExport returned null for the help desk.
            serviceProvider.RegisterService(new ModelDeskHelpManager(helpDesk), typeof(IHelpManager).GUID);
        }
    }
}
