using torneTec.Veos.Components.ApplicationCoreServices.ExtensionService;

namespace torneTec.Veos.Components.ApplicationCoreServices.Environment
{
    /// <summary>
    /// The services the application offers its components: where the application lies and its shared services.
    /// </summary>
    public interface IApplicationCoreServices
    {
        IApplicationEnvironment ApplicationEnvironment { get; }

        IApplicationServices ApplicationServices { get; }
    }

    /// <summary>
    /// The shared services of the application.
    /// </summary>
    public interface IApplicationServices
    {
        IExtensionAccessor ExtensionAccessor { get; }
    }

    /// <summary>
    /// The core services of an application installed under one root directory.
    /// </summary>
    public sealed class ApplicationCoreServices : IApplicationCoreServices, IApplicationServices
    {
        public ApplicationCoreServices(string rootDirectory, IExtensionAccessor extensionAccessor)
        {
            ApplicationEnvironment = new ApplicationEnvironment(rootDirectory);
            ExtensionAccessor = extensionAccessor;
        }

        public IApplicationEnvironment ApplicationEnvironment { get; }

        public IApplicationServices ApplicationServices => this;

        public IExtensionAccessor ExtensionAccessor { get; }
    }
}
