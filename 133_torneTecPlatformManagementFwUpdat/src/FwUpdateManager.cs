/*
 * Keeps one command list per client id, each holding a loaded firmware archive, its target
 * platforms, their firmware inventory and the outcome of the last command. Clients call Init,
 * create a list to get an id, load an archive and inventory, generate the update information,
 * check the chosen elements with StartPrepare, start a command, poll the status until it is
 * Finished, then read the overall result. A started command runs on a background thread that
 * writes the list's state, result and message, while callers only read them. Installed archives
 * are found and ranked by scanning the firmware folder again on every request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Automation;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>The firmware update manager as its clients hold it.</summary>
    public interface IFwUpdateManager
    {
        void FwUpdateManagerInit(ICoordinator coordinator, IMessageWrapper messageWrapper);

        /// <summary>
        /// The returned id is the key that every CmdList call below needs. An id that was never
        /// created, or one created before Dispose, throws.
        /// </summary>
        void FwUpdateManagerCmdListCreate(out uint processId);

        XmlNode FwUpdateManagerSupportInfoGet();

        void FwUpdateManagerInstalledArchivesInfoGet(PlatformType type, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> installedArchives, out Dictionary<string, string> preferredInstalledArchive);

        void FwUpdateManagerCmdListArchiveAndInventoryLoad(uint processId, IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms, string archiveFile, out string loadedArchive);

        void FwUpdateManagerCmdListUpdateInfoGenerate(uint processId, FwUpdateInfoContext context, out IEnumerable<IFwUpdateElement> elements);

        void FwUpdateManagerCmdListMessageListenerSet(uint processId, FwMessageListener listener);

        void FwUpdateManagerCmdListCmdProgressListenerSet(uint processId, FwProgressListener listener);

        void FwUpdateManagerCmdListUserRebootDialogSet(uint processId, FwUserRebootDialog listener);

        bool FwUpdateManagerCmdListStartPrepare(uint processId, IEnumerable<IFwUpdateElement> elements);

        void FwUpdateManagerCmdListStart(uint processId, FWCommand command, FWCommandModifier modifier, IFwUpdateElement element);

        void FwUpdateManagerCmdListStatusGet(uint processId, ref FWCommandState state);

        void FwUpdateManagerCmdListOverallResultGet(uint processId, out bool result, out uint errorCode, out string message);

        void FwUpdateManagerCmdListInventoryReload(uint processId);
    }

    /// <summary>
    /// Loads firmware archives (XML: &lt;FirmwareArchive Release Version DisplayName Description
    /// PlatformTypes ActiveRelease&gt;&lt;Firmware Component Version Order/&gt;...), reads the
    /// firmware inventory of the platforms (<see cref="IFirmwareAccess"/>), compares both into the
    /// update information and runs update commands on it, one command list per client.
    /// The installed archives are the *.arc files in the Firmware folder of the installation
    /// (TORNETEC_ROOT).
    /// </summary>
    public class FwUpdateManager : IFwUpdateManager, IDisposable
    {
        /// <summary>
        /// The counter is static, so ids only grow and stay unique across all manager instances in
        /// the process. The first id is 1.
        /// </summary>
        private static uint nextProcessId = 1;

        /// <summary>
        /// Maps each client id to its command list. Entries are added by CmdListCreate and removed
        /// only all at once by Dispose.
        /// </summary>
        private readonly Dictionary<uint, CommandList> commandLists = new Dictionary<uint, CommandList>();

        public ICoordinator Coordinator { get; private set; }

        public IMessageWrapper MessageWrapper { get; private set; }

        public void FwUpdateManagerInit(ICoordinator coordinator, IMessageWrapper messageWrapper)
        {
            Coordinator = coordinator;
            MessageWrapper = messageWrapper;
        }

        public void FwUpdateManagerCmdListCreate(out uint processId)
        {
            // The id is taken and then incremented. The first call returns 1 and leaves the
            // counter at 2.
            processId = nextProcessId++;
            commandLists[processId] = new CommandList();
        }

        /// <summary>The folder of the installed archives.</summary>
        public static string InstalledArchivesFolder
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("TORNETEC_ROOT");
                // When TORNETEC_ROOT is unset or empty the result is null, and callers then find
                // no installed archives.
                return string.IsNullOrEmpty(root) ? null : Path.Combine(root, "Firmware");
            }
        }

        public void FwUpdateManagerInstalledArchivesInfoGet(PlatformType type, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> installedArchives, out Dictionary<string, string> preferredInstalledArchive)
        {
            // This overload discards the active-release flag and is the one the interface exposes.
            FwUpdateManagerInstalledArchivesInfoGet(type, out installedArchives, out preferredInstalledArchive, out bool _);
        }

        /// <summary>
        /// The installed archives holding firmware for the type, by release and version; the
        /// preferred one belongs to the active release (the highest version there, else the highest
        /// of all). The active release is unsupported when archives exist but none belongs to it.
        /// </summary>
        public void FwUpdateManagerInstalledArchivesInfoGet(PlatformType type, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> installedArchives, out Dictionary<string, string> preferredInstalledArchive, out bool isActiveReleaseUnsupported)
        {
            // Both outputs are set before scanning. With no folder or no matching archive the
            // caller gets an empty dictionary and a null preferred archive.
            installedArchives = new SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>>();
            preferredInstalledArchive = null;
            // Each candidate holds the parsed version, whether it belongs to the active release,
            // and the values describing it. The ranking below uses these.
            var candidates = new List<Tuple<Version, bool, Dictionary<string, string>>>();
            string folder = InstalledArchivesFolder;
            if (folder != null && Directory.Exists(folder))
            {
                // Files are visited in name order, ignoring case, so when two archives share a
                // release and a version the later name always wins in installedArchives.
                foreach (string file in Directory.GetFiles(folder, "*.arc").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                {
                    XElement archive;
                    try
                    {
                        archive = XDocument.Load(file).Root;
                    }
                    catch (Exception)
                    {
                        // A file that cannot be loaded as XML is skipped silently and does not
                        // stop the scan.
                        continue;
                    }

                    if (!Supports(archive, type))
                    {
                        continue;
                    }

                    string release = (string)archive.Attribute("Release") ?? string.Empty;
                    string version = (string)archive.Attribute("Version") ?? string.Empty;
                    // Only the text "true", in any letter case, marks the active release. A
                    // missing or different value counts as false.
                    bool active = string.Equals((string)archive.Attribute("ActiveRelease"), "true", StringComparison.OrdinalIgnoreCase);
                    // The keys are the fixed names that callers read. ROOT_DIRECTORY and FILENAME
                    // are later joined to reopen the file when no archive is named.
                    var values = new Dictionary<string, string>
                    {
                        ["DISPLAY_NAME"] = (string)archive.Attribute("DisplayName") ?? Path.GetFileNameWithoutExtension(file),
                        ["DESCRIPTION"] = (string)archive.Attribute("Description") ?? string.Empty,
                        ["INSTALLATION_DATE"] = File.GetLastWriteTime(file).ToString("yyyy-MM-dd"),
                        ["ROOT_DIRECTORY"] = Path.GetDirectoryName(file),
                        ["FILENAME"] = Path.GetFileName(file),
                        ["IS_INSTALLED_ARCHIVE"] = "TRUE",
                        ["BELONGS_TO_ACTIVE_RCP_HIL"] = active ? "TRUE" : "FALSE",
                    };
                    if (!installedArchives.TryGetValue(release, out var versions))
                    {
                        versions = new SortedDictionary<string, Dictionary<string, string>>();
                        installedArchives[release] = versions;
                    }

                    // A second archive with the same release and version replaces the first one
                    // here, but both stay candidates for the preferred choice.
                    versions[version] = values;
                    Version.TryParse(version, out Version parsed);
                    // A version that does not parse ranks as 0.0. For example "1.0" beats a
                    // version written as text, and two unparsable versions tie.
                    candidates.Add(Tuple.Create(parsed ?? new Version(0, 0), active, values));
                }
            }

            // Active-release candidates win even over higher versions. With candidates 1.2
            // (active) and 2.0 (not active) the result is 1.2; with neither active it is 2.0. A
            // tie goes to the earlier file, because OrderByDescending keeps input order for equal
            // keys.
            var preferred = candidates.Where(c => c.Item2).OrderByDescending(c => c.Item1).FirstOrDefault()
                            ?? candidates.OrderByDescending(c => c.Item1).FirstOrDefault();
            preferredInstalledArchive = preferred?.Item3;
            // The flag is true only when archives for the type exist but none is active. An empty
            // folder gives false.
            isActiveReleaseUnsupported = candidates.Any() && !candidates.Any(c => c.Item2);
        }

        /// <summary>
        /// Loads the archive (the preferred installed one when none is named) and the firmware
        /// inventory of the platform, or of its sub platforms when given.
        /// </summary>
        public void FwUpdateManagerCmdListArchiveAndInventoryLoad(uint processId, IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms, string archiveFile, out string loadedArchive)
        {
            CommandList list = Get(processId);
            // Null sub platforms are dropped. When none remain, or none were given, the platform
            // itself is the only target. For example, [null, A] gives [A], and [null] gives
            // [platform].
            var targets = (subPlatforms != null && subPlatforms.Any(p => p != null) ? subPlatforms.Where(p => p != null) : new IPlatformObjectBase[] { platform }).ToList();
            if (string.IsNullOrEmpty(archiveFile))
            {
                // The preferred archive is looked up by the main platform's type, even when sub
                // platforms are the targets.
                FwUpdateManagerInstalledArchivesInfoGet(platform.ProvidedPlatformType, out _, out var preferred, out bool _);
                if (preferred == null)
                {
                    // With nothing installed for the type, the list is emptied and the call
                    // returns without an exception. UpdateInfoGenerate then yields null.
                    list.Clear();
                    loadedArchive = null;
                    return;
                }

                archiveFile = Path.Combine(preferred["ROOT_DIRECTORY"], preferred["FILENAME"]);
            }

            XElement archive = ReadArchive(archiveFile);
            // The main platform's type is always included, next to the types of sub platforms that
            // are full platform objects. The archive has to support just one of them.
            var types = targets.OfType<IPlatformObject>().Select(p => p.ProvidedPlatformType).Concat(new[] { platform.ProvidedPlatformType });
            if (!types.Any(t => Supports(archive, t)))
            {
                throw new ArcHandlingPlatformMismatchException("The archive " + archiveFile + " holds no firmware for " + platform.PoName + ".");
            }

            // The list is cleared only after the archive has been read and checked. A read error
            // or a type mismatch thrown above leaves the previous archive and inventory in place.
            list.Clear();
            list.ArchiveFile = archiveFile;
            foreach (XElement firmware in archive.Elements("Firmware"))
            {
                // Components map to their version and update order. A missing Version becomes
                // empty, a missing Order becomes 0, and a repeated component keeps its last entry.
                list.Available[(string)firmware.Attribute("Component")] = Tuple.Create((string)firmware.Attribute("Version") ?? string.Empty, (int?)firmware.Attribute("Order") ?? 0);
            }

            list.Targets.AddRange(targets);
            // The inventory is read only after the targets are stored, because ReadInventory
            // iterates them.
            ReadInventory(list);
            loadedArchive = archiveFile;
        }

        public void FwUpdateManagerCmdListUpdateInfoGenerate(uint processId, FwUpdateInfoContext context, out IEnumerable<IFwUpdateElement> elements)
        {
            CommandList list = Get(processId);
            // Without a loaded archive the elements are null, not empty, so callers have to check
            // for null.
            if (list.ArchiveFile == null)
            {
                elements = null;
                return;
            }

            var roots = new List<IFwUpdateElement>();
            foreach (IPlatformObjectBase target in list.Targets)
            {
                var root = new FwUpdateElement { DisplayName = target.PoName };
                // Inventory entries are matched to this target by platform name, the first part of
                // the key.
                foreach (var installed in list.Inventory.Where(i => i.Key.Item1 == target.PoName))
                {
                    // With UpdateInfoList only the firmwares the archive holds are listed; ALL lists every installed one.
                    bool inArchive = list.Available.TryGetValue(installed.Key.Item2, out var available);
                    if (!inArchive && context == FwUpdateInfoContext.UpdateInfoList)
                    {
                        continue;
                    }

                    // When no command has run on this firmware, state stays at its default value.
                    list.States.TryGetValue(installed.Key, out FwUpdateState state);
                    root.ChildList.Add(new FwUpdateElement
                    {
                        Platform = target,
                        Component = installed.Key.Item2,
                        DisplayName = installed.Key.Item2,
                        CurrentVersion = installed.Value,
                        AvailableVersion = inArchive ? available.Item1 : string.Empty,
                        VersionCompareResult = !inArchive ? EFwVersionCompareResult.Error
                            : string.Equals(installed.Value, available.Item1, StringComparison.OrdinalIgnoreCase) ? EFwVersionCompareResult.SameVersion : EFwVersionCompareResult.DifferentVersion,
                        IsUpdatable = inArchive && target is IFirmwareAccess,
                        UpdateOrder = inArchive ? available.Item2 : 0,
                        UpdateState = state,
                    });
                }

                roots.Add(root);
            }

            // Only the children are kept as the loaded elements. StartPrepare therefore rejects
            // the per-platform root elements and any element from an earlier generation.
            list.Elements = roots.SelectMany(r => r.Children).ToList();
            elements = roots;
        }

        public void FwUpdateManagerCmdListMessageListenerSet(uint processId, FwMessageListener listener)
        {
            Get(processId).MessageListener = listener;
        }

        public void FwUpdateManagerCmdListCmdProgressListenerSet(uint processId, FwProgressListener listener)
        {
            Get(processId).ProgressListener = listener;
        }

        public void FwUpdateManagerCmdListUserRebootDialogSet(uint processId, FwUserRebootDialog listener)
        {
            Get(processId).RebootDialog = listener;
        }

        /// <summary>Checks that every element is an updatable firmware of the loaded update information.</summary>
        public bool FwUpdateManagerCmdListStartPrepare(uint processId, IEnumerable<IFwUpdateElement> elements)
        {
            CommandList list = Get(processId);
            // False when no archive is loaded or any element is null, not updatable or not from
            // the last generation. An empty selection with an archive loaded passes.
            return list.ArchiveFile != null && elements.All(e => e != null && e.IsUpdatable && list.Elements.Contains(e));
        }

        /// <summary>Starts the command on the firmware; it runs until its state leaves Running.</summary>
        public void FwUpdateManagerCmdListStart(uint processId, FWCommand command, FWCommandModifier modifier, IFwUpdateElement element)
        {
            CommandList list = Get(processId);
            // The element has to be one produced by UpdateInfoGenerate. Any other IFwUpdateElement
            // fails this cast before the state changes.
            var firmware = (FwUpdateElement)element;
            // Running and the cleared result are set before the thread starts, so a status poll
            // right after this call cannot see the previous Finished.
            list.State = FWCommandState.Running;
            list.Result = false;
            list.ErrorCode = 0;
            list.Message = string.Empty;
            // A background thread does not keep the process alive when the client exits
            // mid-update.
            var worker = new Thread(() => Run(list, command, modifier, firmware)) { IsBackground = true };
            worker.Start();
        }

        private void Run(CommandList list, FWCommand command, FWCommandModifier modifier, FwUpdateElement firmware)
        {
            // The state key pairs platform name and component, the same key used for inventory
            // entries.
            var key = Tuple.Create(firmware.Platform.PoName, firmware.Component);
            try
            {
                string version;
                switch (command)
                {
                    case FWCommand.Update:
                    case FWCommand.Repair:
                    case FWCommand.Force:
                        // Update, Repair and Force all program the archive's version. Remove
                        // programs an empty version. Any other command fails as an error of this
                        // run.
                        version = firmware.AvailableVersion;
                        break;
                    case FWCommand.Remove:
                        version = string.Empty;
                        break;
                    default:
                        throw new FwUpdateManagerException("No command given for " + firmware.DisplayName + ".");
                }

                if (modifier == FWCommandModifier.BackupFlashContent)
                {
                    // With BackupFlashContent, the version installed before the command is
                    // recorded under the firmware's key.
                    list.Backups[key] = firmware.CurrentVersion;
                }

                list.MessageListener?.Invoke(string.Format("{0}: {1} {2} ...", firmware.Platform.PoName, command, firmware.DisplayName));
                ((IFirmwareAccess)firmware.Platform).ProgramFirmware(firmware.Component, version, p => list.ProgressListener?.Invoke(firmware.Guid, p));
                list.States[key] = FwUpdateState.Updated;
                list.Result = true;
                // For example: "P1: FPGA programmed from 1.0 to 1.1." For Remove the target
                // version is empty.
                list.Message = string.Format("{0}: {1} {2} from {3} to {4}.", firmware.Platform.PoName, firmware.DisplayName, command == FWCommand.Remove ? "removed" : "programmed", firmware.CurrentVersion, version);
            }
            catch (Exception ex)
            {
                list.States[key] = FwUpdateState.Failed;
                list.Result = false;
                // Every failure is reported with error code 1, and the exception's message is the
                // only detail given.
                list.ErrorCode = 1;
                list.Message = string.Format("{0}: {1} failed: {2}", firmware.Platform.PoName, firmware.DisplayName, ex.Message);
            }
            finally
            {
                // State is written last, in finally, so it leaves Running on success and on
                // failure alike. Pollers should read the result only after they see Finished.
                list.State = FWCommandState.Finished;
            }
        }

        public void FwUpdateManagerCmdListStatusGet(uint processId, out FWCommandState state)
        {
            state = Get(processId).State;
        }

        /// <summary>
        /// The interface passes the state by ref, but the current value is always replaced and
        /// never read.
        /// </summary>
        void IFwUpdateManager.FwUpdateManagerCmdListStatusGet(uint processId, ref FWCommandState state)
        {
            state = Get(processId).State;
        }

        public void FwUpdateManagerCmdListOverallResultGet(uint processId, out bool result, out uint errorCode, out string message)
        {
            CommandList list = Get(processId);
            result = list.Result;
            errorCode = list.ErrorCode;
            message = list.Message;
        }

        /// <summary>Reads the platforms' firmware inventory again (after an update); the archive stays.</summary>
        public void FwUpdateManagerCmdListInventoryReload(uint processId)
        {
            CommandList list = Get(processId);
            if (list.ArchiveFile == null)
            {
                throw new FwUpdateManagerException("No archive is loaded.");
            }

            // The targets and the archive's components are kept; only the installed versions are
            // read again. Update states also survive, because ReadInventory touches only the
            // inventory.
            ReadInventory(list);
        }

        /// <summary>The loaded archives and firmware states of all command lists, for the support information.</summary>
        public XmlNode FwUpdateManagerSupportInfoGet()
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("FwUpdateManager");
            doc.AppendChild(root);
            // Every command list is included, including those that have not loaded an archive yet;
            // for those the Archive attribute is empty.
            foreach (var entry in commandLists)
            {
                XmlElement listNode = doc.CreateElement("CommandList");
                listNode.SetAttribute("Id", entry.Key.ToString());
                listNode.SetAttribute("Archive", entry.Value.ArchiveFile ?? string.Empty);
                foreach (var installed in entry.Value.Inventory)
                {
                    XmlElement fw = doc.CreateElement("Firmware");
                    fw.SetAttribute("Platform", installed.Key.Item1);
                    fw.SetAttribute("Component", installed.Key.Item2);
                    fw.SetAttribute("Version", installed.Value);
                    entry.Value.States.TryGetValue(installed.Key, out FwUpdateState state);
                    // Firmware that no command has touched reports the default state.
                    fw.SetAttribute("State", state.ToString());
                    listNode.AppendChild(fw);
                }

                root.AppendChild(listNode);
            }

            // The root element is returned, not the document that owns it.
            return root;
        }

        /// <summary>Drops the command lists.</summary>
        public void Dispose()
        {
            // After this every known id throws in Get. Ids are not handed out again, because the
            // counter is not reset.
            commandLists.Clear();
        }

        private CommandList Get(uint processId)
        {
            if (!commandLists.TryGetValue(processId, out CommandList list))
            {
                throw new FwUpdateManagerException("Unknown command list " + processId + ".");
            }

            return list;
        }

        /// <summary>Reads the archive; it is held open without sharing writes, so an archive written by another instance cannot be read.</summary>
        private static XElement ReadArchive(string archiveFile)
        {
            try
            {
                using (var stream = new FileStream(archiveFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    XElement root = XDocument.Load(stream).Root;
                    if (root == null || root.Name != "FirmwareArchive")
                    {
                        throw new ArcHandlingException(archiveFile + " is no firmware archive.");
                    }

                    return root;
                }
            }
            catch (ArcHandlingException)
            {
                throw;
            }
            catch (IOException ex) when (File.Exists(archiveFile) && (ex.HResult & 0xFFFF) == 32)
            {
                // When the file exists and the low 16 bits of HResult equal 32, the failure is
                // reported as the archive being in use by another instance instead of as a read
                // error.
                throw new ArcHandlingOtherPfmInstanceRunning(archiveFile + " is in use by another instance.");
            }
            catch (Exception ex)
            {
                // Every other failure, a missing file or malformed XML included, is wrapped as an
                // ArcHandlingException carrying the file name.
                throw new ArcHandlingException(archiveFile + ": " + ex.Message);
            }
        }

        /// <summary>Whether the archive names the type (by any of its names) in its PlatformTypes.</summary>
        private static bool Supports(XElement archive, PlatformType type)
        {
            // Names are split at commas or semicolons, trimmed, and parsed ignoring case. For
            // example, "x; Y,,z" checks x, Y and z, and a missing attribute supports no type.
            return ((string)archive.Attribute("PlatformTypes") ?? string.Empty)
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Any(name => Enum.TryParse(name.Trim(), true, out PlatformType named) && named == type);
        }

        private static void ReadInventory(CommandList list)
        {
            // The inventory is rebuilt from nothing. Targets without firmware access add no
            // entries, so they get no child elements.
            list.Inventory.Clear();
            foreach (IPlatformObjectBase target in list.Targets)
            {
                if (target is IFirmwareAccess access)
                {
                    foreach (var installed in access.ReadFirmwareInventory())
                    {
                        list.Inventory[Tuple.Create(target.PoName, installed.Key)] = installed.Value;
                    }
                }
            }
        }

        private sealed class CommandList
        {
            /// <summary>
            /// Null means no archive is loaded. UpdateInfoGenerate, StartPrepare and
            /// InventoryReload all test this first.
            /// </summary>
            public string ArchiveFile;
            public readonly Dictionary<string, Tuple<string, int>> Available = new Dictionary<string, Tuple<string, int>>();
            public readonly List<IPlatformObjectBase> Targets = new List<IPlatformObjectBase>();
            public readonly Dictionary<Tuple<string, string>, string> Inventory = new Dictionary<Tuple<string, string>, string>();
            /// <summary>
            /// States and Backups are not emptied by Clear, so update results survive loading
            /// another archive and are keyed by platform name and component.
            /// </summary>
            public readonly Dictionary<Tuple<string, string>, FwUpdateState> States = new Dictionary<Tuple<string, string>, FwUpdateState>();
            public readonly Dictionary<Tuple<string, string>, string> Backups = new Dictionary<Tuple<string, string>, string>();
            public List<IFwUpdateElement> Elements = new List<IFwUpdateElement>();
            public FwMessageListener MessageListener;
            public FwProgressListener ProgressListener;
            public FwUserRebootDialog RebootDialog;
            /// <summary>
            /// Volatile because the worker thread writes this while other threads poll it.
            /// </summary>
            public volatile FWCommandState State = FWCommandState.Idle;
            public bool Result;
            public uint ErrorCode;
            public string Message = string.Empty;

            public void Clear()
            {
                ArchiveFile = null;
                Available.Clear();
                Targets.Clear();
                Inventory.Clear();
                // A new list is assigned instead of clearing the old one.
                Elements = new List<IFwUpdateElement>();
            }
        }

        private sealed class FwUpdateElement : IFwUpdateElement
        {
            public readonly List<IFwUpdateElement> ChildList = new List<IFwUpdateElement>();

            public IPlatformObjectBase Platform { get; set; }

            public string Component { get; set; }

            /// <summary>
            /// A new Guid is made for every element, so regenerating the update information gives
            /// new ids for the same firmware.
            /// </summary>
            public Guid Guid { get; } = Guid.NewGuid();

            public string DisplayName { get; set; }

            public string CurrentVersion { get; set; } = string.Empty;

            public string AvailableVersion { get; set; } = string.Empty;

            /// <summary>
            /// Error is the default, so a new element reports Error until a comparison result is
            /// set.
            /// </summary>
            public EFwVersionCompareResult VersionCompareResult { get; set; } = EFwVersionCompareResult.Error;

            public bool IsUpdatable { get; set; }

            public FwUpdateState UpdateState { get; set; }

            public int UpdateOrder { get; set; }

            /// <summary>
            /// Only the per-platform root elements fill ChildList. Firmware elements have no
            /// children.
            /// </summary>
            public IEnumerable<IFwUpdateElement> Children => ChildList;
        }
    }
}
