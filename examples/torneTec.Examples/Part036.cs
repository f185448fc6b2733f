/*
 * Dispatches a setup-helper command named by the first argument and passes the remaining arguments
 * on as array a. Console logging is configured before dispatch. The MSI install, repair and
 * uninstall commands first move the current directory to the program's folder through
 * InMsiexecFolder. Progress plays both ends of a pipe pair in one process: the calling thread is
 * the parent and a new thread is the child.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading;

using Microsoft.Win32;

using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.GlobalLogging;
using torneTec.SetupGen.Helpers.InstallationSetInstanceHelpers;
using torneTec.SetupGen.Helpers.LocalizedFolderName;
using torneTec.SetupGen.Helpers.MsiFileAccess;
using torneTec.SetupGen.Logging;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the bootstrapper's part for 036 (it calls the helpers): MSI install, repair, uninstall and
    /// queries (msiexec and msi.dll are the stand-ins beside this program, which runs in its own folder
    /// as msiexec's "system directory"), progress over pipes to a parent, lock checks, history log and
    /// the small utilities.
    /// </summary>
    public static class Part036
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("036 install <msi> [destDir] | repair <msi> | uninstall <productCode> | version <productCode> | property <msi> <name>"
                    + " | msifile <msi> | progress <message>... | locks <setFolder> <level> <action> <uniqueName> <setupGuid> <version>"
                    + " | history <product> <category> <event> <logfile> | guid <guid> | folder <path> | isi <InstallationSetInfo.xml>");
                return 1;
            }
            // The layout prints the level in upper case, padded to five characters, then the
            // message.
            Logger.Instance.InitWithLayout(Modes.Console, null, "torneTec_Setup", null, Encoding.UTF8, null,
                "${level:uppercase=true:padding=-5:fixedLength=true} ${message}");
            // Only warnings and above reach the console.
            Logger.Instance.SetLogLevel(Modes.Console, LoggingLevel.Warning);
            // Commands index a without length checks, so a missing argument throws
            // IndexOutOfRangeException.
            string[] a = args.Skip(1).ToArray();
            switch (args[0])
            {
                case "install":
                    {
                        string msi = Path.GetFullPath(a[0]);
                        // dest stays null when no destination is given.
                        string dest = a.Length > 1 ? Path.GetFullPath(a[1]) : null;
                        InMsiexecFolder();
                        int result = MSIHelper.InstallSingleMSIFile(msi, dest, false);
                        // With a destination, the product code is read from the file of the same
                        // name under dest; otherwise it is read from the source MSI.
                        string code = MSIHelper.GetMsiProductCodeProperty(dest == null ? msi : Path.Combine(dest, Path.GetFileName(msi)));
                        // Returns 0 whatever the install result.
                        Console.WriteLine("result {0}, installed {1} version {2}", result, code, MSIHelper.GetInstalledProductVersion(code));
                        return 0;
                    }
                case "repair":
                    {
                        string msi = Path.GetFullPath(a[0]);
                        InMsiexecFolder();
                        bool reboot;
                        bool adminReboot;
                        int status = MSIHelper.RepairMsiFile(msi, out reboot, out adminReboot);
                        Console.WriteLine("status {0}, reboot required {1}, admin reboot {2}", status, reboot, adminReboot);
                        return 0;
                    }
                case "uninstall":
                    InMsiexecFolder();
                    // The version is queried after the uninstall, and a null result prints "(not
                    // installed)".
                    Console.WriteLine("result {0}, installed version now: {1}", MSIHelper.MyUninstallMsiFile(a[0]),
                        MSIHelper.GetInstalledProductVersion(a[0]) ?? "(not installed)");
                    return 0;
                case "version":
                    Console.WriteLine(MSIHelper.GetInstalledProductVersion(a[0]) ?? "(not installed)");
                    return 0;
                case "property":
                    Console.WriteLine(MSIHelper.GetMsiProperty(a[0], a[1]));
                    return 0;
                case "msifile":
                    // The using block disposes the MSI file after the listing.
                    using (MsiFile file = new MsiFile(a[0]))
                    {
                        foreach (KeyValuePair<string, string> p in file.MsiPropertyStore.Properties)
                        {
                            Console.WriteLine("property {0} = {1}", p.Key, p.Value);
                        }
                        foreach (KeyValuePair<string, string> p in file.MsiPropertyStore.SpecialProperties)
                        {
                            Console.WriteLine("special {0} = {1}", p.Key, p.Value);
                        }
                        foreach (KeyValuePair<string, int> f in file.MsiFeatures.Levels)
                        {
                            // Each feature's parent is looked up with the same feature name key.
                            Console.WriteLine("feature {0} (parent \"{1}\") level {2}", f.Key, file.MsiFeatures.Parents[f.Key], f.Value);
                        }
                    }
                    return 0;
                case "progress":
                    foreach (string line in Progress(a))
                    {
                        Console.WriteLine("parent got: " + line);
                    }
                    return 0;
                case "locks":
                    {
                        string setFolder = Path.GetFullPath(a[0]);
                        // The arguments are setFolder, level, action, uniqueName, setupGuid and
                        // version, in that order.
                        string setGuid = a[4];
                        // The bootstrapper registers the installation set (019's RegistryManipulator).
                        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\torneTec\InstallationInformation\InstallationInstances\" + setGuid))
                        {
                            // Written before the check, so the set folder is registered under the
                            // GUID when CheckLockConditions runs.
                            key.SetValue("InstallationRoot", setFolder);
                        }
                        // The action (a[2]) is passed before the level (a[1]), the reverse of the
                        // usage order.
                        bool met = SessionManagerInformation.CheckLockConditions(new ArpMainEntry("{00000000-0000-0000-0000-000000000000}"), a[2], a[1], a[3], setGuid, a[5]);
                        Console.WriteLine("lock condition met: {0}", met);
                        return 0;
                    }
                case "history":
                    new GlobalLog().CreateGlobalLogEntry(a[0], a[1], a[2], a[3]);
                    string csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"torneTec\torneTec_InstallationHistoryLog.csv");
                    Console.WriteLine(csv);
                    // Last throws InvalidOperationException if the log file is empty.
                    Console.WriteLine(File.ReadLines(csv).Last());
                    return 0;
                case "guid":
                    Console.WriteLine(torneTec.SetupGen.Helpers.MsiGuid.MsiGuid.GetCompressedGUID(a[0]));
                    return 0;
                case "folder":
                    // The quotes make an empty folder name visible.
                    Console.WriteLine("localized name: \"{0}\"", GetLocalizedName.GetLocalizedFoldername(a[0]));
                    return 0;
                case "isi":
                    Console.WriteLine("updated: {0}", new InstallationSetInstanceHelper().WriteVersionStringForISIxml(a[0]));
                    // Prints the file after the update, so the written version string can be seen.
                    Console.WriteLine(File.ReadAllText(a[0]));
                    return 0;
            }
            // Reached only when no case matched.
            Console.WriteLine("unknown command " + args[0]);
            return 1;
        }

        /// <summary>
        /// msiexec is looked up in the system directory, which under Mono is the current one: the
        /// stand-in lies beside this program.
        /// </summary>
        private static void InMsiexecFolder()
        {
            // Changes the current directory for the whole process, which is why install and repair
            // make their MSI path absolute first.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// The master setup's side: two anonymous pipes, "SYNC" to the child, then the child's
        /// progress lines. The child's side is PipeCommunication.
        /// </summary>
        public static IList<string> Progress(IList<string> messages)
        {
            // Lines received from the child, in arrival order.
            List<string> received = new List<string>();
            // Both server ends have inheritable handles: toChild writes out and fromChild reads
            // in.
            using (AnonymousPipeServerStream toChild = new AnonymousPipeServerStream(PipeDirection.Out, HandleInheritability.Inheritable))
            using (AnonymousPipeServerStream fromChild = new AnonymousPipeServerStream(PipeDirection.In, HandleInheritability.Inheritable))
            {
                // The child connects with the write handle first and the read handle second.
                string childRead = toChild.GetClientHandleAsString();
                string childWrite = fromChild.GetClientHandleAsString();
                // Disposing the writer flushes "SYNC" and closes the parent's outgoing end before
                // the child thread starts.
                using (StreamWriter w = new StreamWriter(toChild))
                {
                    w.WriteLine("SYNC");
                }
                // The child runs on a thread in this process and uses the handle strings taken
                // above.
                Thread child = new Thread(() =>
                {
                    PipeCommunication.Instance.ConnectToPipes(childWrite, childRead);
                    foreach (string m in messages)
                    {
                        PipeCommunication.Instance.SendMessage(m);
                    }
                });
                child.Start();
                using (StreamReader r = new StreamReader(fromChild))
                {
                    // The first line is kept only if it starts with "SYNC"; any other first line
                    // is dropped.
                    string line = r.ReadLine();
                    if (line != null && line.StartsWith("SYNC"))
                    {
                        received.Add(line);
                    }
                    // Reads at most messages.Count more lines and stops early at end of stream, so
                    // 3 messages give up to 4 entries including the SYNC echo.
                    for (int i = 0; i < messages.Count && (line = r.ReadLine()) != null; i++)
                    {
                        received.Add(line);
                    }
                    // Joining inside the reader's block means the child has finished before the
                    // pipes are disposed.
                    child.Join();
                }
            }
            return received;
        }
    }
}
