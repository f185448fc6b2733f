using System;
using System.Globalization;

using Microsoft.Win32;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Pending reboots: the flag a setup leaves when its changes need a reboot, and the pending file
    /// operations Windows keeps for the next start.
    /// </summary>
    public static class RebootRequired
    {
        public const string FlagKeyName = @"SOFTWARE\torneTec\Tools\Install";
        public const string FlagValueName = "RebootRequired";
        public const string SessionManagerKeyName = @"SYSTEM\CurrentControlSet\Control\Session Manager";
        public const string PendingFileRenameOperationsValueName = "PendingFileRenameOperations";

        /// <summary>
        /// No reboot pending.
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// A torneTec setup of this boot asked for a reboot.
        /// </summary>
        public const int RequiredBySetup = 1;

        /// <summary>
        /// Windows has file operations pending for the next start.
        /// </summary>
        public const int PendingFileOperations = 2;

        /// <summary>
        /// Records that this boot needs a reboot (the flag holds the time the system started).
        /// </summary>
        public static void SetIsPrevRebootRequired()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(FlagKeyName))
            {
                key.SetValue(FlagValueName, BootTime().ToString("o", CultureInfo.InvariantCulture));
            }
            Logger.Instance.LogTraceMessage("Reboot required flag set.");
        }

        /// <summary>
        /// RequiredBySetup | PendingFileOperations as they apply; None when nothing is pending. A flag
        /// left from an earlier boot is removed.
        /// </summary>
        public static int CheckIsPreviousRebootRequiredEx()
        {
            int result = None;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FlagKeyName, true))
            {
                string value = key == null ? null : key.GetValue(FlagValueName) as string;
                DateTime flaggedBoot;
                if (value != null && DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out flaggedBoot))
                {
                    if (Math.Abs((BootTime() - flaggedBoot).TotalMinutes) < 1)
                    {
                        result |= RequiredBySetup;
                    }
                    else
                    {
                        key.DeleteValue(FlagValueName, false);
                    }
                }
            }
            if (CheckPendingFileRenameOperationsKeyValue())
            {
                result |= PendingFileOperations;
            }
            Logger.Instance.LogTraceMessage("Previous reboot required: {0}", result);
            return result;
        }

        /// <summary>
        /// True when Windows has PendingFileRenameOperations for the next start.
        /// </summary>
        public static bool CheckPendingFileRenameOperationsKeyValue()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SessionManagerKeyName, false))
            {
                string[] operations = key == null ? null : key.GetValue(PendingFileRenameOperationsValueName) as string[];
                return operations != null && operations.Length > 0;
            }
        }

        private static DateTime BootTime()
        {
            return DateTime.UtcNow.AddMilliseconds(-(uint)Environment.TickCount);
        }
    }
}
