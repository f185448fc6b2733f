/*
 * Reads the machine's installation sets and MatlabInstallations from HKEY_LOCAL_MACHINE into lists
 * when a ConfigurationChange is constructed. MatlabIntegrations answers support checks and adds or
 * removes the Matlab roots connected to each set. The two lists stay fixed after construction.
 * Each set's integration list and active flag, however, are read from and written to the registry
 * on every call. Every writing method first calls Store.CheckAccess, and paths are always compared
 * with Store.SamePath.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Win32;

namespace torneTec.InstallationManager.API
{
    /// <summary>
    /// One change session on the configuration of this machine, read fresh by RecreateInstance.
    /// </summary>
    public class ConfigurationChange
    {
        private ConfigurationChange()
        {
            Installations = new List<Installation>();
            // A missing instances key leaves Installations empty instead of throwing. Each subkey
            // name is taken as a set's guid.
            using (RegistryKey instances = Registry.LocalMachine.OpenSubKey(Store.InstancesKey))
            {
                if (instances != null)
                {
                    foreach (string guid in instances.GetSubKeyNames())
                    {
                        Installations.Add(new Installation(guid));
                    }
                }
            }
            MatlabInstallations = new List<MatlabInstallation>();
            using (RegistryKey matlab = Registry.LocalMachine.OpenSubKey(Store.MatlabKey))
            {
                if (matlab != null)
                {
                    foreach (string version in matlab.GetSubKeyNames())
                    {
                        // Each subkey name is kept as the version, and subkeys without a
                        // MATLABROOT string value are skipped.
                        using (RegistryKey key = matlab.OpenSubKey(version))
                        {
                            string root = key.GetValue("MATLABROOT") as string;
                            if (!string.IsNullOrEmpty(root))
                            {
                                MatlabInstallations.Add(new MatlabInstallation(root, version));
                            }
                        }
                    }
                }
            }
            // Built last, so it works on the lists filled above.
            MatlabIntegrations = new MatlabIntegrations(this);
        }

        /// <summary>
        /// Every call reads the registry anew; Activate uses this to see the current active flags
        /// of the other sets.
        /// </summary>
        internal static ConfigurationChange RecreateInstance()
        {
            return new ConfigurationChange();
        }

        public List<Installation> Installations { get; private set; }

        public List<MatlabInstallation> MatlabInstallations { get; private set; }

        public MatlabIntegrations MatlabIntegrations { get; private set; }

        internal Installation FindInstallation(string rootPath)
        {
            // A root path not found throws ArgumentException, which CanAdd turns into false.
            Installation installation = Installations.FirstOrDefault(i => Store.SamePath(i.RootPath, rootPath));
            if (installation == null)
            {
                throw new ArgumentException("No installation at " + rootPath + ".");
            }
            return installation;
        }

        internal MatlabInstallation FindMatlab(string rootPath)
        {
            MatlabInstallation matlab = MatlabInstallations.FirstOrDefault(m => Store.SamePath(m.RootPath, rootPath));
            if (matlab == null)
            {
                throw new ArgumentException("No MATLAB at " + rootPath + ".");
            }
            return matlab;
        }
    }

    /// <summary>
    /// An installation set of this machine.
    /// </summary>
    public class Installation
    {
        internal Installation(string guid)
        {
            Guid = guid;
            using (RegistryKey key = Open(false))
            {
                // Missing values take defaults: an empty root and type name, and version 0.0.
                RootPath = key.GetValue("InstallationRoot", string.Empty) as string;
                object active = key.GetValue("IsActive");
                // A missing IsActive counts as active. Otherwise 0 is inactive and any other
                // number, such as 2, is active.
                IsActive = active == null || Convert.ToInt32(active) != 0;
                TypeName = key.GetValue("TypeName", string.Empty) as string;
                Version = key.GetValue("Version", "0.0") as string;
                // A missing value, or one that is not a string array, gives an empty release list.
                SupportedMatlabReleases = key.GetValue("SupportedMatlabReleases") as string[] ?? new string[0];
            }
        }

        public string Guid { get; private set; }
        public string RootPath { get; private set; }
        public bool IsActive { get; private set; }
        public string TypeName { get; private set; }
        public string Version { get; private set; }
        internal string[] SupportedMatlabReleases { get; private set; }

        /// <summary>
        /// Makes the set active; the argument names the activating setup (may be empty). An active
        /// set of the same type is deactivated, as only one set of a type can be active.
        /// </summary>
        public void Activate(string requester)
        {
            Store.CheckAccess();
            // A fresh snapshot is used, so the other sets are judged by their current registry
            // state. A set whose TypeName is empty deactivates no others.
            foreach (Installation other in ConfigurationChange.RecreateInstance().Installations)
            {
                if (other.Guid != Guid && other.IsActive && other.TypeName == TypeName && TypeName.Length > 0)
                {
                    other.Deactivate();
                }
            }
            // This set is marked active only after the others of its type are cleared.
            SetActive(true);
        }

        public void Deactivate()
        {
            Store.CheckAccess();
            SetActive(false);
        }

        internal List<string> ReadIntegrations()
        {
            using (RegistryKey key = Open(false))
            {
                // Roots are read from the registry on each call, so changes made by Add and Remove
                // show at once. The list order is the preference order.
                return new List<string>(key.GetValue("MatlabIntegrations") as string[] ?? new string[0]);
            }
        }

        internal void WriteIntegrations(List<string> roots)
        {
            using (RegistryKey key = Open(true))
            {
                // Stored as MultiString so that ReadIntegrations gets a string array back.
                key.SetValue("MatlabIntegrations", roots.ToArray(), RegistryValueKind.MultiString);
            }
        }

        private void SetActive(bool active)
        {
            using (RegistryKey key = Open(true))
            {
                // The registry is written first, so the cached IsActive changes only after the
                // write returns.
                key.SetValue("IsActive", active ? 1 : 0, RegistryValueKind.DWord);
            }
            IsActive = active;
        }

        private RegistryKey Open(bool writable)
        {
            // The set's key is opened by guid on every call, writable only when asked.
            return Registry.LocalMachine.OpenSubKey(Store.InstancesKey + "\\" + Guid, writable);
        }
    }

    /// <summary>
    /// A MATLAB of this machine; Version is its registered version ("9.14"), Release its name from
    /// the root folder ("R2023a").
    /// </summary>
    public class MatlabInstallation
    {
        internal MatlabInstallation(string rootPath, string version)
        {
            RootPath = rootPath;
            Version = version;
            // Backslashes become slashes so that GetFileName takes the last segment of the trimmed
            // root as Release.
            Release = System.IO.Path.GetFileName(Store.TrimRoot(rootPath).Replace('\\', '/'));
        }

        public string RootPath { get; private set; }
        public string Version { get; private set; }
        public string Release { get; private set; }
    }

    public enum MatlabVersionSupport
    {
        Supported,
        NotSupported
    }

    /// <summary>
    /// One MATLAB connected to one installation set.
    /// </summary>
    public class MatlabIntegration
    {
        internal MatlabIntegration(Installation installation, MatlabInstallation matlab)
        {
            Installation = installation;
            Matlab = matlab;
        }

        public Installation Installation { get; private set; }
        public MatlabInstallation Matlab { get; private set; }
    }

    /// <summary>
    /// The MATLAB integrations of all installation sets. A set supports the MATLAB releases its
    /// SupportedMatlabReleases value lists.
    /// </summary>
    public class MatlabIntegrations : IEnumerable
    {
        private readonly ConfigurationChange change;

        internal MatlabIntegrations(ConfigurationChange change)
        {
            this.change = change;
        }

        public MatlabVersionSupport GetMatlabVersionSupport(string installationRoot, string matlabRoot)
        {
            Installation installation = change.FindInstallation(installationRoot);
            MatlabInstallation matlab = change.FindMatlab(matlabRoot);
            // Support is matched by Release name ignoring case, not by Version. Both roots must
            // exist, or ArgumentException is thrown.
            return installation.SupportedMatlabReleases.Contains(matlab.Release, StringComparer.OrdinalIgnoreCase)
                ? MatlabVersionSupport.Supported
                : MatlabVersionSupport.NotSupported;
        }

        /// <summary>
        /// True when both exist, the MATLAB is supported and not yet connected to the set.
        /// </summary>
        public bool CanAdd(string installationRoot, string matlabRoot)
        {
            try
            {
                // The support check runs first, so the registry list is read only for a supported
                // pair.
                return GetMatlabVersionSupport(installationRoot, matlabRoot) == MatlabVersionSupport.Supported &&
                       !change.FindInstallation(installationRoot).ReadIntegrations().Any(r => Store.SamePath(r, matlabRoot));
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Connects the newest supported MATLAB (by registered version) to the set.
        /// </summary>
        public void Add(string installationRoot)
        {
            // Ordering uses System.Version, so 9.14 ranks above 9.9. A version string without a
            // dot throws, and an unknown installationRoot throws ArgumentException from the
            // support check.
            MatlabInstallation newest = change.MatlabInstallations
                .Where(m => GetMatlabVersionSupport(installationRoot, m.RootPath) == MatlabVersionSupport.Supported)
                .OrderByDescending(m => new Version(m.Version))
                .FirstOrDefault();
            if (newest == null)
            {
                throw new InvalidOperationException("No supported MATLAB for " + installationRoot + ".");
            }
            // The chosen root is added as preferred, at the head of the list.
            Add(installationRoot, newest.RootPath, true);
        }

        /// <summary>
        /// Connects the MATLAB to the set; with preferred it goes first in the set's list.
        /// </summary>
        public void Add(string installationRoot, string matlabRoot, bool preferred)
        {
            Store.CheckAccess();
            Installation installation = change.FindInstallation(installationRoot);
            MatlabInstallation matlab = change.FindMatlab(matlabRoot);
            List<string> roots = installation.ReadIntegrations();
            // An earlier entry for the same root is removed first, so adding again moves it
            // instead of duplicating it. For example, [A, B] plus B preferred gives [B, A], and
            // then adding A not preferred gives [B, A] again.
            roots.RemoveAll(r => Store.SamePath(r, matlab.RootPath));
            roots.Insert(preferred ? 0 : roots.Count, matlab.RootPath);
            installation.WriteIntegrations(roots);
        }

        public void Remove(Installation installation, MatlabInstallation matlab)
        {
            Store.CheckAccess();
            List<string> roots = installation.ReadIntegrations();
            // A root that is not listed leaves the list unchanged, but it is still written back.
            roots.RemoveAll(r => Store.SamePath(r, matlab.RootPath));
            installation.WriteIntegrations(roots);
        }

        /// <summary>
        /// The list is built on each enumeration from the current registry lists. A stored root
        /// that matches no found MatlabInstallation still appears, wrapped in a new
        /// MatlabInstallation with version 0.0.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            var integrations = new List<MatlabIntegration>();
            foreach (Installation installation in change.Installations)
            {
                foreach (string root in installation.ReadIntegrations())
                {
                    MatlabInstallation matlab = change.MatlabInstallations.FirstOrDefault(m => Store.SamePath(m.RootPath, root))
                                                ?? new MatlabInstallation(root, "0.0");
                    integrations.Add(new MatlabIntegration(installation, matlab));
                }
            }
            return integrations.GetEnumerator();
        }
    }
}
