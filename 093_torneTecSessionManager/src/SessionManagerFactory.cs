/*
 * Reads the installation sets that setups register in the machine-wide registry into plain
 * objects. CreateInstance always returns a fresh RegistrySessionManager. Its Initialize clears and
 * refills the set list, building one InstallationSet per instance subkey and one Product per
 * product subkey, and only then marks the manager initialized, so InstallationSets throws until
 * Initialize has completed once. InstallationSetServer forwards both members to a manager it
 * creates for itself.
 */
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
        /// <summary>
        /// Each call returns a new, uninitialized manager that shares no state with earlier ones.
        /// </summary>
        public static ISessionManager CreateInstance()
        {
            return new RegistrySessionManager();
        }
    }

    /// <summary>
    /// Installation sets as the setups register them: one key per set under
    /// HKLM\Software\torneTec\InstallationInformation\InstallationInstances\&lt;GUID&gt; with the values
    /// InstallationRoot, IsActive (DWORD, 0 = inactive; missing = active) and Type (Software or
    /// Hardware; missing = Software), its products as subkeys Products\&lt;unique name&gt; with the value
    /// RootDirectory.
    /// </summary>
    internal sealed class RegistrySessionManager : ISessionManager
    {
        internal const string InstancesKey = @"Software\torneTec\InstallationInformation\InstallationInstances";

        /// <summary>
        /// InstallationSets returns this list itself, so callers share it and can change it. A
        /// later Initialize empties and refills the same object.
        /// </summary>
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

        /// <summary>
        /// Can be called again to re-read the registry. The list is cleared first, so sets removed
        /// from the registry disappear.
        /// </summary>
        public void Initialize()
        {
            sets.Clear();
            // A missing instances key leaves the list empty but still marks the manager
            // initialized.
            using (RegistryKey instances = Registry.LocalMachine.OpenSubKey(InstancesKey))
            {
                if (instances != null)
                {
                    foreach (string name in instances.GetSubKeyNames())
                    {
                        using (RegistryKey set = instances.OpenSubKey(name))
                        {
                            object active = set.GetValue("IsActive");
                            // A missing IsActive counts as active, and any value that converts to
                            // 0 counts as inactive: DWORD 1 or 2 gives true, DWORD 0 gives false.
                            // A missing InstallationRoot becomes an empty string.
                            var installationSet = new InstallationSet(name, active == null || Convert.ToInt32(active) != 0, (string)set.GetValue("InstallationRoot", string.Empty));
                            // The parse is case-sensitive and its result is ignored. When parsing
                            // fails, for example on "software", kind keeps the enum's zero value.
                            Enum.TryParse((string)set.GetValue("Type", "Software"), out InstallationSetKind kind);
                            installationSet.Type = kind;
                            using (RegistryKey products = set.OpenSubKey("Products"))
                            {
                                // A set without a Products key gets no products, and the loop body
                                // then never touches the null key.
                                foreach (string product in products?.GetSubKeyNames() ?? new string[0])
                                {
                                    using (RegistryKey productKey = products.OpenSubKey(product))
                                    {
                                        installationSet.Products.Add(new Product(product, (string)productKey.GetValue("RootDirectory", string.Empty)));
                                    }
                                }
                            }
                            sets.Add(installationSet);
                        }
                    }
                }
            }
            // Reached only after every set has been read. An exception from the registry reads
            // leaves the flag as it was before.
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

        public InstallationSetKind Type { get; set; }

        public IList<IProduct> Products { get; } = new List<IProduct>();
    }

    internal sealed class Product : IProduct
    {
        public Product(string uniqueName, string rootDirectory)
        {
            UniqueName = uniqueName;
            RootDirectory = rootDirectory;
        }

        public string UniqueName { get; private set; }

        public string RootDirectory { get; private set; }
    }

    /// <summary>
    /// The installation manager of this machine (the registered installation sets), as its
    /// clients create it.
    /// </summary>
    public sealed class InstallationSetServer : ISessionManager
    {
        /// <summary>
        /// Each server owns its own manager, so Initialize must be called on this server before
        /// reading InstallationSets.
        /// </summary>
        private readonly ISessionManager sessionManager = SessionManagerFactory.CreateInstance();

        public IList<IInstallationSet> InstallationSets => sessionManager.InstallationSets;

        public void Initialize()
        {
            sessionManager.Initialize();
        }
    }
}
