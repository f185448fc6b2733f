/*
 * Lets the runtime load assemblies it cannot bind by searching registered folders for a file named
 * after the assembly's simple name. AddDirectory records folders in the order given and subscribes
 * the handler to the current AppDomain once. OnAssemblyResolve then walks a snapshot of those
 * folders and loads the first matching file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace torneTec.SessionManager.Initialization
{
    /// <summary>
    /// Lets the current AppDomain load assemblies from the installed manager's folders.
    /// </summary>
    public static class AssemblyResolve
    {
        /// <summary>
        /// Folder and recursive-flag pairs in the order added, with duplicates kept. The list also
        /// serves as the lock for itself and for hooked.
        /// </summary>
        private static readonly List<KeyValuePair<string, bool>> directories = new List<KeyValuePair<string, bool>>();
        /// <summary>
        /// Ensures the handler is subscribed only once, however many folders are added.
        /// </summary>
        private static bool hooked;

        /// <summary>
        /// The installed manager's binaries: %CommonProgramW6432%\torneTec\InstallationManager\bin.
        /// </summary>
        public static void AddSessionManagerDirectory()
        {
            // Falls back to the CommonProgramFiles folder when the variable is not set.
            string common = Environment.GetEnvironmentVariable("CommonProgramW6432") ??
                            Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
            AddDirectory(Path.Combine(common, "torneTec", "InstallationManager", "bin"), false);
        }

        /// <summary>
        /// Looks for unresolved assemblies (name.dll or name.exe) in directory, and in its
        /// subfolders when recursive.
        /// </summary>
        public static void AddDirectory(string directory, bool recursive)
        {
            lock (directories)
            {
                directories.Add(new KeyValuePair<string, bool>(directory, recursive));
                if (!hooked)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                    hooked = true;
                }
            }
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name;
            KeyValuePair<string, bool>[] dirs;
            lock (directories)
            {
                // Copies the list under the lock, so an AddDirectory call on another thread cannot
                // change it while the disk is searched.
                dirs = directories.ToArray();
            }
            foreach (KeyValuePair<string, bool> dir in dirs)
            {
                if (!Directory.Exists(dir.Key))
                {
                    continue;
                }
                SearchOption option = dir.Value ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                // Folders are tried in the order added, and within each folder .dll comes before
                // .exe. The first file found is loaded and the search ends there.
                foreach (string extension in new[] { ".dll", ".exe" })
                {
                    foreach (string file in Directory.GetFiles(dir.Key, name + extension, option))
                    {
                        return Assembly.LoadFrom(file);
                    }
                }
            }
            // Null tells the runtime that this handler found nothing.
            return null;
        }
    }
}
