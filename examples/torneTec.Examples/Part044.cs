using System;
using System.Collections;
using System.IO;
using Microsoft.Win32;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Foundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Test;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 044 (pool component): does the modelling tool's part. It registers the database server
    /// instance as the tool's installation does, creates the pool component, connects its
    /// basic-services port to the host's preference manager, starts it and takes IPool from its
    /// provided port. Then it creates a project from the template, makes a package persistent, saves,
    /// closes and opens the project again, gets the package back, searches entity infos by name and
    /// keeps the package in the in-memory FallbackPool too. The search runs on a folder of that name in the
    /// project's root folder.
    /// Usage: 044 project.sdp packageName [searchText]   (template and bin/updates.sql: examples/044)
    /// </summary>
    public static class Part044
    {
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 044 project.sdp packageName [searchText]");
                return 1;
            }
            string projectPath = Path.GetFullPath(args[0]);
            string installation = FindInstallation();

            // The tool's installation: the database server instance it installed and its own folders.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
            {
                key.SetValue("InstalledInstances", new[] { "SYSTEMDESK110" });
            }
            EnvironmentManager.ApplicationRoot = installation;

            PoolComponent component = new PoolComponent();
            MultiPort basicServices = new MultiPort("ppBasicServices", "Host", "IBasicServices");
            basicServices.AddService(typeof(IPreference), new HostPreferences());
            component.RpBasicServices.Connect(basicServices);
            component.ConnectProvided();
            component.ConnectRequired();
            component.PrepareToStart();
            IPool pool = (IPool)component.PpPool.GetService(typeof(IPool));

            pool.CreateProject(projectPath, Path.Combine(installation, "SystemDesk.SDT"));
            Project project = new Project();
            project.Name = Path.GetFileNameWithoutExtension(projectPath);
            project.File = projectPath;
            pool.MakePersistent(project);
            Package package = new Package();
            package.Name = args[1];
            pool.MakePersistent(package);
            // A folder in the project's root folder: the entity search finds what lies in the project.
            pool.MakePersistent(project.Root);
            Folder folder = new Folder();
            folder.Name = args[1];
            project.Root.ChildFolders.Add(folder);
            pool.MakePersistent(folder);
            pool.CreateEntityInfo(folder, folder.Name, "");
            pool.SaveProject(project);
            pool.CloseProject(project);
            Console.WriteLine("created, saved and closed {0} ({1} bytes)", projectPath, new FileInfo(projectPath).Length);

            Project opened = (Project)pool.OpenProject(projectPath);
            Console.WriteLine("opened project {0}, {1}", opened.Name, pool.GetVersion());
            Package back = pool.GetObject(typeof(Package), package.Id) as Package;
            Console.WriteLine("package {0}: {1}", package.Id, back == null ? "not found" : back.Name);
            if (args.Length > 2)
            {
                IList found = pool.GetEntityInfoByName(args[2], false, false);
                Console.WriteLine("search '{0}': {1} found", args[2], found == null ? 0 : found.Count);
                foreach (EntityInfo info in found ?? new ArrayList())
                {
                    Console.WriteLine("  {0}", info.Name);
                }
            }
            FallbackPool.Get.MakePersistent(package);
            Console.WriteLine("FallbackPool: {0}", FallbackPool.Get.GetObject(null, package.Id) == package ? "found" : "not found");

            pool.CloseProject(opened);
            component.StartShutDown();
            return 0;
        }

        // The folder holding the template and bin/updates.sql: examples/044 above the program's folder.
        private static string FindInstallation()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "044");
                if (File.Exists(Path.Combine(candidate, "SystemDesk.SDT")))
                {
                    return candidate;
                }
            }
            throw new DirectoryNotFoundException("examples/044 with SystemDesk.SDT not found");
        }

        // The host's preference manager: keeps the pages the components register.
        internal sealed class HostPreferences : IPreference, IPreferenceTreeNodeList
        {
            private readonly ArrayList nodes = new ArrayList();

            public IList Nodes
            {
                get { return nodes; }
            }

            public IPreferenceTreeNodeList TreeNodeList
            {
                get { return this; }
            }

            public bool PreferencesModified { get; set; }

            public IPreferenceTreeNode CreateTreeNode(string name, string description, ConfigurationBaseControl control)
            {
                return new Node(name, description, control);
            }

            public void Add(IPreferenceTreeNode node)
            {
                nodes.Add(node);
            }

            private sealed class Node : IPreferenceTreeNode
            {
                public Node(string name, string description, ConfigurationBaseControl control)
                {
                    Name = name;
                    Description = description;
                    Control = control;
                }

                public string Name { get; private set; }

                public string Description { get; private set; }

                public ConfigurationBaseControl Control { get; private set; }
            }
        }
    }
}
