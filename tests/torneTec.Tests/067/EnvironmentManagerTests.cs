using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using torneTec.Veos.Libraries.EnvironmentManager;
using torneTec.Veos.Libraries.EnvironmentManager.Exceptions;
using Xunit;

namespace torneTec.Tests.P067
{
    [Collection("Veos messages")]
    public class EnvironmentManagerTests : IDisposable
    {
        private const string Guid1 = "6f1c2a9e-3b7d-4c55-9a0e-2d4b8f1e7c31";
        private readonly string isiFile;
        private readonly byte[] isiFileBefore;

        public EnvironmentManagerTests()
        {
            // The installation keeps the instance file and its schema one folder above the
            // program's folder (the working directory's parent when no program is known).
            string programDirectory = Assembly.GetEntryAssembly() != null ? Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) : Environment.CurrentDirectory;
            string root = Directory.GetParent(programDirectory).FullName;
            isiFile = Path.Combine(root, "InstallationSet", "Info", "InstallationSetInstance.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(isiFile));
            isiFileBefore = File.Exists(isiFile) ? File.ReadAllBytes(isiFile) : null;
            Directory.CreateDirectory(Path.Combine(root, "Schemas"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schemas", "InstallationSetInstance.xsd"),
                Path.Combine(root, "Schemas", "InstallationSetInstance.xsd"), true);
            EnvironmentManager.Instance.Shutdown();
            EnvironmentManager.Instance.ClearRecentErrors();
        }

        public void Dispose()
        {
            EnvironmentManager.Instance.Shutdown();
            // The instance file as the test found it.
            if (isiFileBefore != null)
            {
                File.WriteAllBytes(isiFile, isiFileBefore);
            }
            else
            {
                File.Delete(isiFile);
            }
        }

        private void WriteInstallationSet(string productAttributes, string guid = Guid1)
        {
            File.WriteAllText(isiFile, $"<InstallationSetInstance GUID=\"{guid}\"><Product {productAttributes} /></InstallationSetInstance>");
        }

        private const string Veos = "UniqueName=\"VEOS\" DisplayName=\"VEOS\" Description=\"d\" Version=\"4.2\" User=\"u\" MajorVersion=\"4\" MinorVersion=\"2\" BuildVersion=\"7\"";

        [Fact]
        public void InitializeReadsTheInstallationContext()
        {
            WriteInstallationSet(Veos);
            Assert.True(EnvironmentManager.Instance.Initialize());
            var installation = EnvironmentManager.Instance.InstallationContext;
            Assert.Equal(new Guid(Guid1), installation.InstallationSetInstanceGuid);
            Assert.Equal("VEOS", installation.CurrentProduct.UniqueName);
            Assert.Equal(new Version(4, 2, 0, 7), installation.CurrentProduct.EffectiveProductVersion.ToVersion());
            Assert.False(EnvironmentManager.Instance.HasErrors());
            EnvironmentManager.Instance.Shutdown();
            Assert.False(EnvironmentManager.Instance.IsInitialized);
        }

        [Fact]
        public void WithoutInstallationSetInitializeFailsAndKeepsTheError()
        {
            File.Delete(isiFile);
            Assert.Throws<EnvironmentManagerException>(() => EnvironmentManager.Instance.Initialize());
            Assert.True(EnvironmentManager.Instance.HasErrors());
            Assert.Contains("installation set was not found", EnvironmentManager.Instance.GetRecentErrors());
            Assert.False(EnvironmentManager.Instance.IsInitialized);
        }

        [Fact]
        public void AnInstallationSetAgainstTheSchemaIsRefused()
        {
            WriteInstallationSet("UniqueName=\"VEOS\"");
            Assert.Throws<EnvironmentManagerException>(() => EnvironmentManager.Instance.Initialize());
            Assert.Contains("does not match its schema", EnvironmentManager.Instance.GetRecentErrors());
        }

        [Fact]
        public void TheHelpLocationIsTheInstallationsRegistryEntry()
        {
            // A GUID of its own, so the entry is this test's alone in the machine's registry.
            string guid = Guid.NewGuid().ToString();
            WriteInstallationSet(Veos, guid);
            EnvironmentManager.Instance.Initialize();
            IApplicationEnvironment application = EnvironmentManager.Instance.ApplicationEnvironment;
            Assert.Throws<EnvironmentManagerException>(() => application.GetHelpFilePath());
            using (RegistryKey locationMap = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\torneTec\HelpDesk\LocationMap"))
            {
                locationMap.SetValue(guid, "/opt/veos/help/index.html");
                try
                {
                    Assert.Equal("/opt/veos/help/index.html", application.GetHelpFilePath());
                }
                finally
                {
                    locationMap.DeleteValue(guid);
                }
            }
        }

        [Fact]
        public void NoSimulationEnvironmentIsEnteredWithoutALicence()
        {
            WriteInstallationSet(Veos);
            EnvironmentManager.Instance.Initialize();
            var environments = EnvironmentManager.Instance.SimulationEnvironmentProvider;
            Assert.False(environments.IsSimulationEnvironmentAvailable(SimulationEnvironmentType.CanBusSimulation));
            Assert.Null(environments.PrepareSimulationEnvironment(SimulationEnvironmentType.BusManager));
            Assert.Equal(SimulationEnvironmentType.StandardVpu, environments.HighestBoundSimulationEnviroment);
            Assert.False(environments.LeaveSimulationEnvironment(SimulationEnvironmentType.CanBusSimulation));
        }

        [Fact]
        public void ADisabledPartIsRefused()
        {
            WriteInstallationSet(Veos);
            EnvironmentManager.Instance.Options.EnableSimulationEnvironmentProvider = false;
            try
            {
                EnvironmentManager.Instance.Initialize();
                Assert.False(EnvironmentManager.Instance.IsSimulationEnvironmentProviderAvailable);
                Assert.Throws<EnvironmentManagerException>(() => EnvironmentManager.Instance.SimulationEnvironmentProvider);
            }
            finally
            {
                EnvironmentManager.Instance.Shutdown();
                EnvironmentManager.Instance.Options.EnableSimulationEnvironmentProvider = true;
            }
        }
    }
}
