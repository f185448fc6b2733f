using System;
using System.IO;
using System.Reflection;
using torneTec.Veos.Libraries.EnvironmentManager;

// The host program's copyright; the EnvironmentManager reads vendor, copyright and version of the
// program that runs it.
[assembly: AssemblyCopyright("Copyright torneTec examples")]

namespace torneTec.Examples
{
    /// <summary>
    /// Does the installer's and the simulator host's part for 067: puts the installation set
    /// instance file given on the command line (and the schema shipped with the part) where the
    /// installation keeps them, one folder above the program's folder, then initializes the
    /// EnvironmentManager and prints the installation context, the application paths and the
    /// simulation environments (their licences come from the licence server, whose stand-in
    /// refuses them). Without a file argument no installation set is installed.
    /// </summary>
    public static class Part067
    {
        public static int Run(string[] args)
        {
            string programDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string installationRoot = Directory.GetParent(programDirectory).FullName;
            string isiFile = Path.Combine(installationRoot, "InstallationSet", "Info", "InstallationSetInstance.xml");
            if (args.Length > 0)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(isiFile));
                File.Copy(args[0], isiFile, true);
                Directory.CreateDirectory(Path.Combine(installationRoot, "Schemas"));
                File.Copy(Path.Combine(programDirectory, "Schemas", "InstallationSetInstance.xsd"),
                    Path.Combine(installationRoot, "Schemas", "InstallationSetInstance.xsd"), true);
            }
            else if (File.Exists(isiFile))
            {
                File.Delete(isiFile);
            }

            IEnvironmentManager manager = EnvironmentManager.Instance;
            try
            {
                Console.WriteLine("initialized: " + manager.Initialize());
            }
            catch (Exception exception)
            {
                Console.WriteLine("initialize failed: " + exception.Message);
                Console.WriteLine("recent errors: " + manager.GetRecentErrors());
                return 1;
            }

            IInstallationInformation installation = manager.InstallationContext;
            IProduct product = installation.CurrentProduct;
            Console.WriteLine($"installation {installation.InstallationSetInstanceGuid}: {product.DisplayName} ({product.UniqueName}) {product.Version}, version {product.EffectiveProductVersion.ToVersion()}, installed by {product.User}");
            IApplicationInformation application = manager.ApplicationInformation;
            Console.WriteLine($"application {application.ApplicationName} {application.ApplicationVersionAsString} by {application.GetVendorsShortName()}");
            IApplicationEnvironment environment = manager.ApplicationEnvironment;
            Console.WriteLine("binary directory: " + environment.ApplicationBinaryDirectory);
            Console.WriteLine("documents of 'demo': " + environment.GetSimulationSystemDocumentsDirectory("demo", new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc)));

            ISimulationEnvironmentController simulation = manager.SimulationEnvironmentProvider;
            foreach (SimulationEnvironmentType type in new[] { SimulationEnvironmentType.StandardVpu, SimulationEnvironmentType.CanBusSimulation })
            {
                Console.WriteLine($"{type} available: {simulation.IsSimulationEnvironmentAvailable(type)}");
                ISimulationEnvironment entered = simulation.PrepareSimulationEnvironment(type);
                Console.WriteLine(entered == null ? $"{type} not entered" : $"{type} entered as {entered.Name}{entered.AdditionalEnvironmentInfo}");
            }
            Console.WriteLine("highest bound environment: " + simulation.HighestBoundSimulationEnviroment);
            Console.WriteLine("left CAN bus: " + simulation.LeaveSimulationEnvironment(SimulationEnvironmentType.CanBusSimulation));
            manager.Shutdown();
            Console.WriteLine("shut down; errors: " + (manager.HasErrors() ? manager.GetRecentErrors() : "none"));
            return 0;
        }
    }
}
