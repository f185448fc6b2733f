using System;
using System.Collections.Generic;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>How a firmware's installed version compares with the one in the archive.</summary>
    public enum EFwVersionCompareResult
    {
        SameVersion,
        DifferentVersion,
        Differ = DifferentVersion,
        Error,
    }

    /// <summary>Which update information is generated.</summary>
    public enum FwUpdateInfoContext
    {
        UpdateInfoList,
        ALL,
    }

    /// <summary>What a command does with one firmware.</summary>
    public enum FWCommand
    {
        None,
        Update,
        Repair,
        Force,
        Remove,
    }

    /// <summary>How a command runs.</summary>
    public enum FWCommandModifier
    {
        None,
        BackupFlashContent,
        ContinueOnError,
    }

    /// <summary>The state of the running command of a command list.</summary>
    public enum FWCommandState
    {
        Idle,
        Running,
        STILL_ACTIVE = Running,
        Finished,
    }

    /// <summary>The state of one firmware after the last command on it.</summary>
    public enum FwUpdateState
    {
        None = 0,
        Updated = 1,
        Failed = 2,
    }

    /// <summary>One firmware (or a platform grouping its firmwares) of the update information.</summary>
    public interface IFwUpdateElement
    {
        Guid Guid { get; }

        string DisplayName { get; }

        string CurrentVersion { get; }

        string AvailableVersion { get; }

        EFwVersionCompareResult VersionCompareResult { get; }

        bool IsUpdatable { get; }

        FwUpdateState UpdateState { get; }

        int UpdateOrder { get; }

        IEnumerable<IFwUpdateElement> Children { get; }
    }

    /// <summary>Receives the user messages of a running command.</summary>
    public delegate void FwMessageListener(string message);

    /// <summary>Receives the progress (percent) of the firmware a command works on.</summary>
    public delegate void FwProgressListener(Guid fwUpdateElementGuid, uint progress);

    /// <summary>Receives the dialogs (reboot requests) a command asks the user to see.</summary>
    public delegate void FwUserRebootDialog(string message);

    /// <summary>
    /// A platform whose firmware can be read and programmed: the access of the firmware update
    /// manager to the hardware.
    /// </summary>
    public interface IFirmwareAccess
    {
        /// <summary>The installed firmwares: component name and version.</summary>
        IEnumerable<KeyValuePair<string, string>> ReadFirmwareInventory();

        /// <summary>Programs the component with the version, reporting the progress in percent.</summary>
        void ProgramFirmware(string component, string version, Action<uint> progress);
    }

    /// <summary>A firmware archive could not be loaded.</summary>
    public class ArcHandlingException : Exception
    {
        public ArcHandlingException(string message) : base(message)
        {
        }
    }

    /// <summary>The archive holds no firmware for the platform.</summary>
    public class ArcHandlingPlatformMismatchException : ArcHandlingException
    {
        public ArcHandlingPlatformMismatchException(string message) : base(message)
        {
        }
    }

    /// <summary>Another platform management instance holds the archive.</summary>
    public class ArcHandlingOtherPfmInstanceRunning : ArcHandlingException
    {
        public ArcHandlingOtherPfmInstanceRunning(string message) : base(message)
        {
        }
    }

    /// <summary>A command list operation failed.</summary>
    public class FwUpdateManagerException : Exception
    {
        public FwUpdateManagerException(string message) : base(message)
        {
        }
    }
}
