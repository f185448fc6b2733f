/*
 * Covers three helpers that reach outside the process: progress messages sent from a child over
 * pipes to its parent, lock-condition checks against an installed session-manager product and an
 * installation set registered in HKLM, and the installation history CSV. The lock tests install a
 * package with a fixed product code and write registry and file data. They run in the shared
 * SetupGen collection and repeat the same setup, because the lock data is read once per process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using Microsoft.Win32;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.GlobalLogging;
using Xunit;

namespace torneTec.Tests.P036
{
    [Collection("SetupGen")]
    public class ProgressAndLockTests
    {
        [Fact]
        public void ProgressMessagesReachTheParentCappedBelowFinished()
        {
            var received = new List<string>();
            // Two anonymous pipes connect parent and child: toChild carries lines to the child and
            // fromChild carries its messages back. Both are inheritable so that their client
            // handles can be passed on as strings.
            using (var toChild = new AnonymousPipeServerStream(PipeDirection.Out, HandleInheritability.Inheritable))
            using (var fromChild = new AnonymousPipeServerStream(PipeDirection.In, HandleInheritability.Inheritable))
            {
                string childRead = toChild.GetClientHandleAsString();
                string childWrite = fromChild.GetClientHandleAsString();
                using (var w = new StreamWriter(toChild))
                {
                    // SYNC is written before the child thread connects, so it is already waiting
                    // in the pipe; the child's answer, SYNCToMs, is expected as the first line
                    // read back.
                    w.WriteLine("SYNC");
                }
                var child = new Thread(() =>
                {
                    // ConnectToPipes takes the write handle first and the read handle second, the
                    // reverse of the order in which the parent created them.
                    PipeCommunication.Instance.ConnectToPipes(childWrite, childRead);
                    PipeCommunication.Instance.SendMessage("500#Setup#Copying");
                    // A 1000 sent without postProcessing arrives as 990, so the parent never sees
                    // finished before post-processing. With postProcessing true, the 1000 passes
                    // unchanged, and 500 lies below the cap and passes as is.
                    PipeCommunication.Instance.SendMessage("1000#A#Done");
                    PipeCommunication.Instance.SendMessage("1000#A#All done", postProcessing: true);
                });
                child.Start();
                using (var r = new StreamReader(fromChild))
                {
                    // Exactly four lines are read: the SYNC answer and the three messages. Each
                    // ReadLine blocks until the child has written, so the child has sent
                    // everything before Join.
                    for (int i = 0; i < 4; i++)
                    {
                        received.Add(r.ReadLine());
                    }
                }
                child.Join();
            }
            Assert.Equal(new[] { "SYNCToMs", "500#Setup#Copying", "990#A#Done", "1000#A#All done" }, received);
        }

        [Fact]
        public void LockConditionsFollowTheInstalledSetsProducts()
        {
            // The installed session manager (version 3.4) and one installation set as the bootstrapper registers it.
            string folder = MsiPackages.NewFolder();
            MSIHelper.InstallSingleMSIFile(MsiPackages.Write(folder, "{D71E17C0-D641-4A0F-9AA3-2DFD600CB15D}", "3.4.0", "SessionManager.msi"), null, false);
            string setGuid = "{C0FFEE00-1111-2222-3333-444455556661}";
            File.WriteAllText(Path.Combine(folder, "InstallationSetInfo.xml"),
                "<InstallationSetInstance GUID=\"" + setGuid + "\" Version=\"2026.1\" SetupBuildNumber=\"7\">" +
                "<Product UniqueName=\"Tool\" Version=\"2.1\" MajorVersion=\"2\" MinorVersion=\"1\" MaintenanceVersion=\"0\" BuildVersion=\"0\">" +
                "<Extension Kind=\"Patch\" HotFixLevel=\"1\" Version=\"2.1.0.9\" MajorVersion=\"2\" MinorVersion=\"1\" MaintenanceVersion=\"0\" BuildVersion=\"9\"/>" +
                "</Product></InstallationSetInstance>");
            // The test relies on this InstallationRoot value to lead from setGuid to the folder
            // holding InstallationSetInfo.xml, so it is written before the first check.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\torneTec\InstallationInformation\InstallationInstances\" + setGuid))
            {
                key.SetValue("InstallationRoot", folder);
            }
            var arp = new ArpMainEntry("{00000000-0000-0000-0000-000000000000}");

            Assert.True(SessionManagerInformation.CheckLockConditions(arp, "ExactVersion", "Product", "Tool", setGuid, "2.1.0.9"));
            // LSVersion with 2.2 and NotInstalled are both false for the installed Tool, an
            // unknown condition name gives false rather than an error, and an unparsable version
            // throws FormatException even for Installed.
            Assert.False(SessionManagerInformation.CheckLockConditions(arp, "LSVersion", "Product", "Tool", setGuid, "2.2"));
            Assert.False(SessionManagerInformation.CheckLockConditions(arp, "NotInstalled", "Product", "Tool", setGuid, "1.0"));
            Assert.False(SessionManagerInformation.CheckLockConditions(arp, "Unknown", "Setup", "Tool", setGuid, "1.0"));
            Assert.Throws<FormatException>(() => SessionManagerInformation.CheckLockConditions(arp, "Installed", "Setup", "Tool", setGuid, "x.y"));
        }

        [Fact]
        public void LockVersionsInShortFormAreWidened()
        {
            // The same installed session manager and installation set as above (the data is loaded once per process).
            string folder = MsiPackages.NewFolder();
            // Same product code, version and set GUID as the test above, so whichever of the two
            // runs first, the data loaded once per process is the same.
            MSIHelper.InstallSingleMSIFile(MsiPackages.Write(folder, "{D71E17C0-D641-4A0F-9AA3-2DFD600CB15D}", "3.4.0", "SessionManager.msi"), null, false);
            string setGuid = "{C0FFEE00-1111-2222-3333-444455556661}";
            File.WriteAllText(Path.Combine(folder, "InstallationSetInfo.xml"),
                "<InstallationSetInstance GUID=\"" + setGuid + "\" Version=\"2026.1\" SetupBuildNumber=\"7\">" +
                "<Product UniqueName=\"Tool\" Version=\"2.1\" MajorVersion=\"2\" MinorVersion=\"1\" MaintenanceVersion=\"0\" BuildVersion=\"0\">" +
                "<Extension Kind=\"Patch\" HotFixLevel=\"1\" Version=\"2.1.0.9\" MajorVersion=\"2\" MinorVersion=\"1\" MaintenanceVersion=\"0\" BuildVersion=\"9\"/>" +
                "</Product></InstallationSetInstance>");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\torneTec\InstallationInformation\InstallationInstances\" + setGuid))
            {
                key.SetValue("InstallationRoot", folder);
            }
            var arp = new ArpMainEntry("{00000000-0000-0000-0000-000000000000}");

            Assert.False(SessionManagerInformation.CheckLockConditions(arp, "ExactVersion", "Product", "Tool", setGuid, "2"));
            Assert.True(SessionManagerInformation.CheckLockConditions(arp, "LSVersion", "Product", "Tool", setGuid, "2"));
        }

        [Fact]
        public void HistoryLogGetsOneRowPerEntry()
        {
            // Adds one row to the shared CSV. The test then looks only at the header and the last
            // row, so rows from earlier runs do not matter.
            new GlobalLog().CreateGlobalLogEntry("Tool 2.1", "Installation", "Success", "/tmp/tool.log");
            string csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"torneTec\torneTec_InstallationHistoryLog.csv");
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal("DATE TIME;CATEGORY;SETUP VERSION;CHANGE EVENT;USERNAME;DETAIL LOGGING;", lines[0]);
            // Each row begins with the date-time column, so only its end is compared. The log path
            // gets a file:\\ prefix, and the current user name fills USERNAME.
            Assert.EndsWith(";Installation;Tool 2.1;Success;" + Environment.UserName + ";file:\\\\/tmp/tool.log;", lines[lines.Length - 1]);
        }
    }
}
