using System;
using System.Linq;

using Microsoft.Win32;

using torneTec.SetupGen.MasterSetup.Helper.Interfaces;
using torneTec.SetupGen.MasterSetup.SessionManagerAdapter;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the master setup's part for 041: loads the adapter into a child AppDomain, resolves the
    /// installed manager's assemblies and asks whether the product's installation set is inactive.
    /// Optional: --common-files=&lt;folder&gt; is this machine's Common Files folder (where the manager is
    /// installed); --set=&lt;GUID&gt;:&lt;0|1&gt; registers an installation set as inactive (0) or active (1), as
    /// the bootstrapper and the manager do.
    /// </summary>
    public static class Part041
    {
        public static int Run(string[] args)
        {
            string commonFiles = args.Where(a => a.StartsWith("--common-files=")).Select(a => a.Substring(15)).FirstOrDefault();
            if (commonFiles != null)
            {
                Environment.SetEnvironmentVariable("CommonProgramW6432", System.IO.Path.GetFullPath(commonFiles));
            }
            foreach (string set in args.Where(a => a.StartsWith("--set=")).Select(a => a.Substring(6)))
            {
                string[] parts = set.Split(':');
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\torneTec\InstallationInformation\InstallationInstances\" + parts[0]))
                {
                    key.SetValue("IsActive", int.Parse(parts[1]), RegistryValueKind.DWord);
                }
            }
            Guid mainProductCode = new Guid(args.First(a => !a.StartsWith("--")));

            AppDomain appDomain = AppDomain.CreateDomain("MasterSetupChildDomain", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                IInstallationSetConnector connector = (IInstallationSetConnector)appDomain.CreateInstanceAndUnwrap(
                    typeof(InstallationSetConnector).Assembly.FullName, typeof(InstallationSetConnector).FullName);
                connector.ResolveAssemblies();
                bool inactive = connector.IsInActiveInstallationSet(mainProductCode);
                Console.WriteLine("inactive: {0}", inactive);
                Console.WriteLine(connector.LogMessage);
            }
            finally
            {
                AppDomain.Unload(appDomain);
            }
            return 0;
        }
    }
}
