/*
 * Builds one started pool component per test on a fresh temp folder and removes it all in Dispose.
 * The constructor's order matters. First the folders and files are placed and the registry and
 * application root are set. Then the component is wired to the host's preferences and started, and
 * only after that is IPool taken from its provided port. Dispose shuts the component down and
 * clears the entity model's static pool before the folder is deleted.
 */
using System;
using System.IO;
using Microsoft.Win32;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Foundation;
using torneTec.SystemDesk.Core;

namespace torneTec.Tests.P044
{
    /// <summary>
    /// The modelling tool's part for the pool tests: the database server instance and folders of the
    /// installation (template and bin/updates.sql from examples/044; the user's temp folder), the pool
    /// component created, connected to a preference manager and started.
    /// </summary>
    internal sealed class PoolHost : IDisposable
    {
        internal PoolHost(bool withUpdateFile = true)
        {
            // A GUID folder per host keeps one test's project files away from another's. "N"
            // formats the GUID as 32 hex digits without dashes.
            Folder = Path.Combine(Path.GetTempPath(), "p044_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "bin"));
            string examples = FindExamples();
            Template = Path.Combine(examples, "SystemDesk.SDT");
            // Passing false leaves bin empty, and the create-project test expects CreateProject to
            // fail then.
            if (withUpdateFile)
            {
                File.Copy(Path.Combine(examples, "bin", "updates.sql"), Path.Combine(Folder, "bin", "updates.sql"));
            }
            // Writes the instance list into the key where SQL Server records its installed
            // instances. This needs write access to HKLM, and Dispose leaves the value in place.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
            {
                key.SetValue("InstalledInstances", new[] { "SYSTEMDESK110" });
            }
            // ApplicationRoot is process-wide, so hosts must never overlap.
            EnvironmentManager.ApplicationRoot = Folder;

            Preferences = new HostPreferences();
            Component = new PoolComponent();
            // The host offers its preference manager as IPreference through the basic services
            // port. The connect calls and PrepareToStart run in this order before PpPool is asked
            // for IPool.
            MultiPort basicServices = new MultiPort("ppBasicServices", "Host", "IBasicServices");
            basicServices.AddService(typeof(IPreference), Preferences);
            Component.RpBasicServices.Connect(basicServices);
            Component.ConnectProvided();
            Component.ConnectRequired();
            Component.PrepareToStart();
            Pool = (IPool)Component.PpPool.GetService(typeof(IPool));
        }

        internal string Folder { get; private set; }

        internal string Template { get; private set; }

        internal PoolComponent Component { get; private set; }

        internal HostPreferences Preferences { get; private set; }

        internal IPool Pool { get; private set; }

        internal string TempDatabase
        {
            // The temp database lies under the local temp path, not under Folder, so deleting
            // Folder does not remove it.
            get { return Path.Combine(EnvironmentManager.ApplicationLocalTempPath, "sdTemp.sdp"); }
        }

        internal string PathOf(string fileName)
        {
            return Path.Combine(Folder, fileName);
        }

        /// <summary>A copy of the template whose version row says otherwise.</summary>
        internal string TemplateWith(string oldText, string newText)
        {
            // Always writes variant.sdp, so a second call overwrites the first. Every occurrence
            // of oldText is replaced, and an absent oldText yields an exact copy of the template.
            string path = PathOf("variant.sdp");
            File.WriteAllText(path, File.ReadAllText(Template).Replace(oldText, newText));
            return path;
        }

        public void Dispose()
        {
            // The component is shut down before its folder is deleted.
            Component.StartShutDown();
            // The entity model's pool goes with the component; the 048 tests (same collection) run
            // the model without one.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.Pool = null;
            Directory.Delete(Folder, true);
        }

        private static string FindExamples()
        {
            // Walks up from the test binaries' folder to the first ancestor holding examples/044.
            // It throws if it reaches the root without finding one.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "examples", "044");
                if (Directory.Exists(candidate))
                {
                    return candidate;
                }
            }
            throw new DirectoryNotFoundException("examples/044");
        }
    }

    /// <summary>The host's preference manager: keeps the pages the components register.</summary>
    internal sealed class HostPreferences : IPreference, IPreferenceTreeNodeList
    {
        /// <summary>
        /// Pages are kept in registration order, and the tests read index 0 as the pool's page.
        /// </summary>
        internal System.Collections.Generic.List<IPreferenceTreeNode> Nodes = new System.Collections.Generic.List<IPreferenceTreeNode>();

        public IPreferenceTreeNodeList TreeNodeList
        {
            // The manager returns itself as the node list, so registered pages land in Nodes.
            get { return this; }
        }

        /// <summary>
        /// A plain flag that the page sets and clears. The host reacts to it in no other way.
        /// </summary>
        public bool PreferencesModified { get; set; }

        public IPreferenceTreeNode CreateTreeNode(string name, string description, ConfigurationBaseControl control)
        {
            return new Node { Name = name, Description = description, Control = control };
        }

        public void Add(IPreferenceTreeNode node)
        {
            Nodes.Add(node);
        }

        private sealed class Node : IPreferenceTreeNode
        {
            public string Name { get; set; }

            public string Description { get; set; }

            public ConfigurationBaseControl Control { get; set; }
        }
    }
}
