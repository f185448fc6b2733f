/*
 * Runs the master setup's helper classes against real registry keys, temporary files and the live
 * process list. Covered here are abort flags and setup locks kept under the uninstall keys, the
 * reboot marker, MSI tables stored as XML, SetupInfo.xml lookup and signature checking, progress
 * messages, log moves, INI files, path containment and conflicting programs. Each test works on
 * its own GUID-named folder or registry key, so tests never see each other's data, and nothing is
 * removed afterwards. The class belongs to the SetupGen collection, so xUnit never runs it in
 * parallel with the other tests that share the static logger and the registry.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Win32;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.DataAccess;
using torneTec.SetupGen.MasterSetup.Helper.Cryptography;
using torneTec.SetupGen.MasterSetup.Helper.IniFile;
using torneTec.SetupGen.MasterSetup.Helper.LogFiles;
using torneTec.SetupGen.MasterSetup.Helper.Path;
using torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using torneTec.SetupGen.MasterSetup.Helper.RunningPrograms;
using Xunit;

namespace torneTec.Tests.P040
{
    [Collection("SetupGen")]
    public class MasterSetupHelperTests
    {
        /// <summary>
        /// Relative path under HKLM that holds the Add/Remove Programs entries; the trailing
        /// backslash lets a product GUID be appended directly.
        /// </summary>
        private const string Uninstall = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";

        /// <summary>
        /// Creates and returns a new empty folder under the temp path, named with a 32-digit hex
        /// GUID so that repeated or parallel runs never collide.
        /// </summary>
        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p040-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void AbortFlagIsKeptOnTheProductsArpKeyOnly()
        {
            // Braced, upper-case GUID in the form of a product code; because it is new, no
            // uninstall key exists for it yet.
            string dvdId = Guid.NewGuid().ToString("B").ToUpperInvariant();
            AbortedFlags.SetAbortedFlag(dvdId, AbortState.UserAborted);
            // With no uninstall key for the id, the flag is not kept, so reading it back gives
            // NotAborted.
            Assert.Equal(AbortState.NotAborted, AbortedFlags.GetAbortedFlag(dvdId));

            // Creating the ARP key and then writing again shows that the flag is stored only where
            // that key exists.
            Registry.LocalMachine.CreateSubKey(Uninstall + dvdId).Dispose();
            AbortedFlags.SetAbortedFlag(dvdId, AbortState.UserAborted);
            Assert.Equal(AbortState.UserAborted, AbortedFlags.GetAbortedFlag(dvdId));
        }

        [Fact]
        public void SetupLocksComeFromMasterSetupArpEntriesWithTheLockValue()
        {
            // A lock value unique to this run keeps entries left by earlier runs, which hold other
            // values, from matching.
            string lockValue = Guid.NewGuid().ToString("N");
            string[] keys = { "{" + Guid.NewGuid() + "}", "{" + Guid.NewGuid() + "}", "{" + Guid.NewGuid() + "}" };
            // All three entries share the lock value but differ in their uninstall command. With
            // keys[2] passed as the third argument, only the entry with the quoted MasterSetup
            // path and /uninstall is expected back.
            string[] uninstall = { "\"C:\\x\\torneTec.MasterSetup.exe\" /uninstall", "msiexec /x", "torneTec.MasterSetup.exe" };
            for (int i = 0; i < keys.Length; i++)
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Uninstall + keys[i]))
                {
                    key.SetValue("torneTecCreated", "1");
                    key.SetValue("UninstallString", uninstall[i]);
                    key.SetValue("SetupLock", lockValue);
                    key.SetValue("DisplayName", "Release " + i);
                }
            }

            // Both registry views are searched; Mono has one view, so the entry is found in each.
            Assert.Equal(new[] { "Release 0" }, Arp.GetSetupLockProducts("SetupLock", lockValue, keys[2]).Distinct());
            // A value name made only of whitespace is expected to throw ArgumentException.
            Assert.Throws<ArgumentException>(() => Arp.GetSetupLockProducts(" ", lockValue, keys[2]));
        }

        [Fact]
        public void MarkedRebootIsPendingForThisBoot()
        {
            // Only the lowest bit of PendingRebootByDs is compared, because the result is masked
            // with 1; any other bits are ignored.
            MsRebootRequired.MarkForDsReboot();
            Assert.Equal(1, PreConditions.PendingRebootByDs() & 1);
            Assert.True(PreConditions.CanIgnorePermanentRebootEntry());
        }

        [Fact]
        public void MsiDataReadsTheBootstrapperInfoTable()
        {
            // The MSI is written as an XML document of tables, each with typed columns and rows of
            // fields, which is the form MsiData reads here.
            string msi = Path.Combine(NewFolder(), "Product.msi");
            File.WriteAllText(msi, "<MsiDatabase><Table Name=\"CT_BS_Info\"><Column Name=\"Property\" Type=\"s72\"/><Column Name=\"Value\" Type=\"l0\"/>" +
                "<Row><Field>MAINPRODUCTCODE</Field><Field>{A}</Field></Row><Row><Field>DisplayVersion</Field><Field>2026-A</Field></Row></Table>" +
                "<Table Name=\"Property\"><Column Name=\"Property\" Type=\"s72\"/><Column Name=\"Value\" Type=\"l0\"/>" +
                "<Row><Field>ProductVersion</Field><Field>26.1</Field></Row></Table></MsiDatabase>");

            // CT_BS_Info rows become a key/value map, with the first field as the key and the
            // second as the value, so MAINPRODUCTCODE maps to {A}.
            var info = MsiData.ReadAll_CT_BS_Info_FromMsiFile(msi);
            Assert.Equal("{A}", info[MsiData.MainProductCodeKeyName]);
            Assert.Equal("2026-A", info[MsiData.DisplayVersion]);
            // ProductVersion is read from the separate Property table, not from CT_BS_Info.
            Assert.Equal("26.1", MsiData.ReadPropertyFromTableProperty(msi, MsiData.ProductVersion));
            // The document has no custom properties table, so this read gives an empty result.
            // Reading the bootstrapper binaries is expected to throw, and Assert.Throws accepts
            // exactly Exception here, not a subclass of it.
            Assert.Empty(MsiData.ReadAll_CT_Custom_Properties_FromMsiFile(msi));
            Assert.Throws<Exception>(() => MsiData.ReadCtBsBinariesFromMsiFile(msi));
        }

        [Fact]
        public void SetupInfoAttributesAndAnUnsignedFile()
        {
            string file = Path.Combine(NewFolder(), "SetupInfo.xml");
            // The file holds only root attributes and no signature element.
            File.WriteAllText(file, "<SetupInfo MainProductCode=\"{A}\" SetupKind=\"NOMSI\"/>");
            Assert.Equal("NOMSI", SetupInfoXmlData.GetAttributeInfoFromXml(file, "SetupKind"));
            // A missing file is reported as ArgumentException rather than FileNotFoundException.
            Assert.Throws<ArgumentException>(() => SetupInfoXmlData.GetAttributeInfoFromXml(file + ".missing", "SetupKind"));

            var doc = new XmlDocument();
            doc.Load(file);
            // Without a signature element, the loaded document is expected to fail verification.
            Assert.False(XmlSigning.Verify(doc));
        }

        [Fact]
        public void ProgressMessagesGiveValueSetupActionAndPercent()
        {
            string progressLog = Path.Combine(NewFolder(), "progress.txt");
            // Messages take the form value#setup name#action, with the value on a 0–1000 scale, so
            // 500 gives a percent text of 50.
            ProgressState state = MsProgress.ProgressMsgConverter("500#Prod#Copying");
            // The progress file receives "Running: " followed by the percent, as the last assert
            // checks.
            ProgressLog.WriteProgressLogFile(progressLog, state);
            Assert.Equal(500, state.StatusProgressValue);
            Assert.Equal("Prod", state.StatusSetupNameText);
            Assert.Equal("Copying", state.StatusActionText);
            Assert.Equal("50", state.StatusPercentText);
            Assert.Equal("Running: 50%", File.ReadAllText(progressLog));

            // 1001 is above the 0–1000 range, so the value falls back to 0. A message without
            // separators keeps the default setup name.
            ProgressState bad = MsProgress.ProgressMsgConverter("1001#Prod#Too far");
            Assert.Equal(0, bad.StatusProgressValue);
            Assert.Equal("torneTec Setup", MsProgress.ProgressMsgConverter("abc").StatusSetupNameText);
        }

        [Fact]
        public void LogFilesMoveToTheTargetAndLoggingFollows()
        {
            string source = NewFolder();
            string target = NewFolder();
            // InitLogfile points the logger at the log file in the source folder before anything
            // is logged.
            DsLogFile.InitLogfile(Path.Combine(source, DsLogFile.MasterSetupLogName));
            Logger.Instance.LogInfoMessage("before move");
            // After the move, the logger must write to the moved file in the target. So "after
            // move" is the last line there, and the source file no longer exists.
            DsLogFile.MoveLogFiles(source, target);
            Logger.Instance.LogInfoMessage("after move");
            // Console logging is switched off on the shared Logger instance, which keeps that
            // setting for the tests that run after this one.
            Logger.Instance.SetLogLevel(Modes.Console, LoggingLevel.Off);

            string moved = Path.Combine(target, DsLogFile.MasterSetupLogName);
            string[] lines = File.ReadAllLines(moved);
            Assert.Contains(lines, l => l.EndsWith("before move"));
            Assert.EndsWith("after move", lines.Last());
            Assert.False(File.Exists(Path.Combine(source, DsLogFile.MasterSetupLogName)));
        }

        [Fact]
        public void IniValuesAreWrittenReadAndListed()
        {
            string ini = Path.Combine(NewFolder(), "setup.ini");
            // A write that creates the file is expected to return true.
            Assert.True(IniFile.IniWriteValue(ini, true, "general", "RunInstallationManager", "True"));
            IniFile.IniWriteValue(ini, true, IniFile.IniSectionAcceptedeEulas, "ToolEula", "1");
            IniFile.IniWriteValue(ini, true, IniFile.IniSectionAcceptedeEulas, "ToolEula_Version", "3");
            // Writing the same key again replaces its value, so the read below gives False.
            IniFile.IniWriteValue(ini, true, "general", "RunInstallationManager", "False");

            Assert.Equal("False", IniFile.IniReadValue(ini, "general", "RunInstallationManager"));
            // Only key names without the _Version suffix are listed as EULA names, so
            // ToolEula_Version is left out.
            Assert.Equal(new[] { "ToolEula" }, IniFile.GetKeyNamesOfEulaUniqueNames(ini));
            Assert.False(IniFile.HasReadValue(ini, "general", "Missing"));
            // HasReadValue reports a missing key as false, while IniReadValue throws for the same
            // key.
            Assert.Throws<ArgumentException>(() => IniFile.IniReadValue(ini, "general", "Missing"));

            // Key a appears twice in a new section. Reading that section gives no entries and puts
            // the error text into the out parameter instead of throwing.
            File.AppendAllText(ini, "[dup]\r\na=1\r\na=2\r\n");
            string error;
            Assert.Empty(IniFile.IniReadSection(ini, "dup", out error));
            Assert.Contains("more than once", error);
        }

        [Fact]
        public void PathsAndConflictingPrograms()
        {
            // Containment goes by whole path segments and ignores case: /tmp/ab is not inside
            // /tmp/a, but /tmp/A counts as the same path.
            Assert.True(PathParse.IsPartOfPath("/tmp/a", "/tmp/a/b"));
            Assert.True(PathParse.IsPartOfPath("/tmp/a", "/tmp/A"));
            Assert.False(PathParse.IsPartOfPath("/tmp/a", "/tmp/ab"));

            string config = Path.Combine(NewFolder(), "Executables.xml");
            string self = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            // The current process is listed as GUI-less, and a name that is not running is listed
            // as GUI. The asserts then expect names without the .exe extension.
            File.WriteAllText(config, "<Executables><Executable Name=\"" + self + ".exe\" Kind=\"GUIless\"/><Executable Name=\"NoSuchTool.exe\" Kind=\"GUI\"/></Executables>");
            RunningProgramsManager.Instance.ReadListOfExecutables(config);
            // ExecutablesWithGui holds every GUI entry in the file, whether or not it is running.
            Assert.Contains("NoSuchTool", RunningProgramsManager.Instance.ExecutablesWithGui);
            // The process list is a live snapshot: a process that ends while it is read makes the
            // query throw, so it is asked again.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    Assert.Contains(self, RunningProgramsManager.Instance.ConflictingGuiLessPrograms);
                    Assert.Empty(RunningProgramsManager.Instance.ConflictingGuiPrograms);
                    break;
                }
                catch (InvalidOperationException) when (attempt < 5)
                {
                }
            }
            // A missing configuration file surfaces as FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => RunningProgramsManager.Instance.ReadListOfExecutables(config + ".missing"));
        }
    }
}
