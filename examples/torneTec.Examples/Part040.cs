/*
 * Sends a command, named by the first argument, to one master-setup helper and prints what the
 * helper returns. The remaining arguments are that command's inputs. Several commands change
 * machine or file state and then read it back: abort and ini write only when their optional last
 * input is given, reboot queries before and after marking, and log writes, moves the log files,
 * then writes again. No exception is caught, and inputs are not counted, so a missing one throws
 * IndexOutOfRangeException. Known commands return 0; a missing or unknown command returns 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.DataAccess;
using torneTec.SetupGen.MasterSetup.Helper.Cryptography;
using torneTec.SetupGen.MasterSetup.Helper.IniFile;
using torneTec.SetupGen.MasterSetup.Helper.LogFiles;
using torneTec.SetupGen.MasterSetup.Helper.Path;
using torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using torneTec.SetupGen.MasterSetup.Helper.RunningPrograms;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the master setup's part for 040 (it calls the helpers): progress messages of a
    /// bootstrapper, MSI and setup-info data, registry state (abort flag, setup locks, pending
    /// reboot), log files, paths and conflicting programs. The WPF dialogs need a WPF runtime.
    /// </summary>
    public static class Part040
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("040 progress <progressLog> <message>... | path <dir1> <dir2> | msidata <msi> | setupinfo <file> <attribute>"
                    + " | verify <xml> | abort <arpKey> [NotAborted|SetupAborted|UserAborted] | locks <valueName> <lock> <arpKeyToIgnore>"
                    + " | reboot | log <targetDir> <message>... | programs <executables.xml> | ini <file> <section> <key> [value] | disk <folder>");
                return 1;
            }
            // The command name is dropped, so a[0] is the command's first input.
            string[] a = args.Skip(1).ToArray();
            switch (args[0])
            {
                case "progress":
                    // a[0] is the progress log path and every later input is one message. Each
                    // message is converted, written to that log, and printed together with the
                    // whole file read back, so every line of output shows the file as the writes
                    // so far have left it.
                    foreach (string message in a.Skip(1))
                    {
                        ProgressState state = MsProgress.ProgressMsgConverter(message);
                        ProgressLog.WriteProgressLogFile(a[0], state);
                        Console.WriteLine("{0} -> value {1}, setup \"{2}\", action \"{3}\", {4}% | {5}", message, state.StatusProgressValue,
                            state.StatusSetupNameText, state.StatusActionText, state.StatusPercentText, File.ReadAllText(a[0]));
                    }
                    return 0;
                case "path":
                    // Prints the bool that IsPartOfPath returns for the two directories, taken in
                    // the given order.
                    Console.WriteLine(PathParse.IsPartOfPath(a[0], a[1]));
                    return 0;
                case "msidata":
                    // Lists every pair that ReadAll_CT_BS_Info_FromMsiFile returns, then the
                    // single property named by MsiData.ProductVersion read from the same file.
                    foreach (KeyValuePair<string, string> p in MsiData.ReadAll_CT_BS_Info_FromMsiFile(a[0]))
                    {
                        Console.WriteLine("CT_BS_Info {0} = {1}", p.Key, p.Value);
                    }
                    Console.WriteLine("ProductVersion = {0}", MsiData.ReadPropertyFromTableProperty(a[0], MsiData.ProductVersion));
                    return 0;
                case "setupinfo":
                    Console.WriteLine(SetupInfoXmlData.GetAttributeInfoFromXml(a[0], a[1]));
                    return 0;
                case "verify":
                    {
                        // The whole document is loaded before verification, so an unreadable or
                        // malformed file throws here rather than reporting false.
                        XmlDocument doc = new XmlDocument();
                        doc.Load(a[0]);
                        Console.WriteLine("signature valid: {0}", XmlSigning.Verify(doc));
                        return 0;
                    }
                case "abort":
                    // With a state input, the flag is written first and then read back, so the
                    // output shows the value just stored. Enum.Parse is case-sensitive and throws
                    // on a name that AbortState does not define.
                    if (a.Length > 1)
                    {
                        AbortedFlags.SetAbortedFlag(a[0], (AbortState)Enum.Parse(typeof(AbortState), a[1]));
                    }
                    Console.WriteLine(AbortedFlags.GetAbortedFlag(a[0]));
                    return 0;
                case "locks":
                    // An empty result still prints "locked by: " with nothing after it.
                    Console.WriteLine("locked by: " + string.Join(", ", Arp.GetSetupLockProducts(a[0], a[1], a[2])));
                    return 0;
                case "reboot":
                    // The pending state is queried before and after MarkForDsReboot so that the
                    // effect of marking is visible.
                    Console.WriteLine("pending before: {0}", PreConditions.PendingRebootByDs());
                    MsRebootRequired.MarkForDsReboot();
                    Console.WriteLine("pending after: {0}", PreConditions.PendingRebootByDs());
                    return 0;
                case "log":
                    {
                        // InitLogfile runs before the first LogInfoMessage. The files are moved
                        // from the folder of DefaultTempLogFile to a[0], and one more message is
                        // then logged. The moved MasterSetupLogName file is read twice, for its
                        // line count and its last line, so that last line shows whether the
                        // message logged after the move reached the moved file. An empty file
                        // makes Last throw.
                        DsLogFile.InitLogfile();
                        foreach (string message in a.Skip(1))
                        {
                            Logger.Instance.LogInfoMessage(message);
                        }
                        DsLogFile.MoveLogFiles(Path.GetDirectoryName(DsLogFile.DefaultTempLogFile), a[0]);
                        Logger.Instance.LogInfoMessage("after move");
                        string moved = Path.Combine(a[0], DsLogFile.MasterSetupLogName);
                        Console.WriteLine("{0}: {1} lines, last: {2}", moved, File.ReadLines(moved).Count(), File.ReadLines(moved).Last());
                        return 0;
                    }
                case "programs":
                    // The singleton must read the executables list before its two conflict lists
                    // are printed.
                    RunningProgramsManager.Instance.ReadListOfExecutables(a[0]);
                    Console.WriteLine("conflicting GUI programs: " + string.Join(", ", RunningProgramsManager.Instance.ConflictingGuiPrograms));
                    Console.WriteLine("conflicting programs without GUI: " + string.Join(", ", RunningProgramsManager.Instance.ConflictingGuiLessPrograms));
                    return 0;
                case "ini":
                    // A fourth input writes the value before it is read, so the output echoes it.
                    // At least three inputs are required, because the key is always read back.
                    if (a.Length > 3)
                    {
                        IniFile.IniWriteValue(a[0], true, a[1], a[2], a[3]);
                    }
                    Console.WriteLine("{0} = {1}", a[2], IniFile.IniReadValue(a[0], a[1], a[2]));
                    Console.WriteLine("keys of [{0}]: {1}", a[1], string.Join(", ", IniFile.GetKeyNames(a[0], a[1])));
                    return 0;
                case "disk":
                    {
                        // Prints the two byte counts reported for the drive that holds the given
                        // folder.
                        UncDriveInfo drive = UncDriveInfo.GetDrive(a[0]);
                        Console.WriteLine("free {0} of {1} bytes", drive.FreeBytesAvailable, drive.TotalNumberOfBytes);
                        return 0;
                    }
            }
            // The switch has no default case, so unknown commands fall through to here.
            Console.WriteLine("unknown command " + args[0]);
            return 1;
        }
    }
}
