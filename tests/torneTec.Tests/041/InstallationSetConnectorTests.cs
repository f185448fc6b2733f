/*
 * Tests how InstallationSetConnector finds the installation manager under the folder named by
 * CommonProgramW6432, and how it answers from the IsActive DWORDs under the InstallationInstances
 * registry key. Each test points the variable at its own temp folder and restores the old value in
 * finally, because the variable is process-wide. ResolveAssemblies is called before every query.
 */
using System;
using System.IO;
using Microsoft.Win32;
using torneTec.SetupGen.MasterSetup.SessionManagerAdapter;
using Xunit;

namespace torneTec.Tests.P041
{
    [Collection("SetupGen")]
    public class InstallationSetConnectorTests
    {
        [Fact]
        public void WithoutAnInstalledManagerTheCheckFailsAsActive()
        {
            string previous = Environment.GetEnvironmentVariable("CommonProgramW6432");
            // The folder named here does not exist, so the manager counts as not installed; the
            // query returns false and gives the reason in LogMessage.
            Environment.SetEnvironmentVariable("CommonProgramW6432", Path.Combine(Path.GetTempPath(), "p041-none-" + Guid.NewGuid().ToString("N")));
            try
            {
                var connector = new InstallationSetConnector();
                connector.ResolveAssemblies();
                Assert.False(connector.IsInActiveInstallationSet(Guid.NewGuid()));
                Assert.Equal("Could not check active installation! Reason: SessionManager is not yet installed.", connector.LogMessage);
            }
            finally
            {
                Environment.SetEnvironmentVariable("CommonProgramW6432", previous);
            }
        }

        [Fact]
        public void AnInactiveSetOfTheProductIsReported()
        {
            string commonFiles = Path.Combine(Path.GetTempPath(), "p041-" + Guid.NewGuid().ToString("N"));
            // Only the torneTec\InstallationManager folder has to exist under the common files
            // path for the manager to count as installed.
            Directory.CreateDirectory(Path.Combine(commonFiles, "torneTec", "InstallationManager"));
            Guid inactive = Guid.NewGuid();
            Guid active = Guid.NewGuid();
            // One set is stored with IsActive 0 and one with 1, each under its braced GUID.
            foreach (var set in new[] { Tuple.Create(inactive, 0), Tuple.Create(active, 1) })
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\torneTec\InstallationInformation\InstallationInstances\" + set.Item1.ToString("B")))
                {
                    key.SetValue("IsActive", set.Item2, RegistryValueKind.DWord);
                }
            }
            string previous = Environment.GetEnvironmentVariable("CommonProgramW6432");
            Environment.SetEnvironmentVariable("CommonProgramW6432", commonFiles);
            try
            {
                var connector = new InstallationSetConnector();
                connector.ResolveAssemblies();
                // The answer is true for the set stored with IsActive 0. The active set and a GUID
                // with no key both give false.
                Assert.True(connector.IsInActiveInstallationSet(inactive));
                Assert.Equal("Ok - Returning inactive = True", connector.LogMessage);
                Assert.False(connector.IsInActiveInstallationSet(active));
                Assert.False(connector.IsInActiveInstallationSet(Guid.NewGuid()));
            }
            finally
            {
                Environment.SetEnvironmentVariable("CommonProgramW6432", previous);
            }
        }
    }
}
