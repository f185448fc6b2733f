using System;
using System.IO;

using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// File-system settings of a volume.
    /// </summary>
    public static class DeviceIoControl
    {
        /// <summary>
        /// True when short (8.3) names are created on the volume of path, by the system setting
        /// NtfsDisable8dot3NameCreation: 0 on all volumes, 1 on none, 2 per volume (taken as on),
        /// 3 on the system volume only. Without the setting (not Windows) there are no 8.3 names.
        /// </summary>
        public static bool Is8dot3Enabled(string path)
        {
            object setting;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\FileSystem", false))
            {
                setting = key == null ? null : key.GetValue("NtfsDisable8dot3NameCreation");
            }
            if (setting == null)
            {
                return false;
            }
            switch (Convert.ToInt32(setting))
            {
                case 0:
                case 2:
                    return true;
                case 3:
                    string systemDrive = Environment.GetEnvironmentVariable("SystemDrive") ?? string.Empty;
                    return string.Equals(Path.GetPathRoot(Path.GetFullPath(path)).TrimEnd('\\', '/'), systemDrive.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase);
                default:
                    return false;
            }
        }
    }
}
