using System;
using System.Collections.Generic;

using Microsoft.Win32;

using torneTec.SessionManager.Interfaces;

namespace torneTec.SessionManager
{
    /// <summary>
    /// Creates the installation manager of this machine.
    /// </summary>
    public static class SessionManagerFactory
    {
        public static ISessionManager CreateInstance()
        {
            return new RegistrySessionManager();
        }
    }

    /// <summary>
    /// Installation sets as the setups register them: one key per set under
    /// HKLM\Software\torneTec\InstallationInformation\InstallationInstances\&lt;GUID&gt; with the values
    /// InstallationRoot and IsActive (DWORD, 0 = inactive; missing = active).
    /// </summary>
    internal sealed class RegistrySessionManager : ISessionManager
    {
        internal const string InstancesKey = @"Software\torneTec\InstallationInformation\InstallationInstances";

        private readonly List<IInstallationSet> sets = new List<IInstallationSet>();
        private bool initialized;

        public IList<IInstallationSet> InstallationSets
        {
            get
            {
                if (!initialized)
                {
                    throw new InvalidOperationException("The installation manager is not initialized.");
                }
                return sets;
            }
        }

        public void Initialize()
        {
            sets.Clear();
            using (RegistryKey instances = Registry.LocalMachine.OpenSubKey(InstancesKey))
            {
                if (instances != null)
                {
                    foreach (string name in instances.GetSubKeyNames())
                    {
                        using (RegistryKey set = instances.OpenSubKey(name))
                        {
                            object active = set.GetValue("IsActive");
                            sets.Add(new InstallationSet(name, active == null || Convert.ToInt32(active) != 0, (string)set.GetValue("InstallationRoot", string.Empty)));
                        }
                    }
                }
            }
            initialized = true;
        }
    }

    internal sealed class InstallationSet : IInstallationSet
    {
        public InstallationSet(string guid, bool isActive, string installationRoot)
        {
            GUID = guid;
            IsActive = isActive;
            InstallationRoot = installationRoot;
        }

        public string GUID { get; private set; }

        public bool IsActive { get; private set; }

        public string InstallationRoot { get; private set; }
    }
}
