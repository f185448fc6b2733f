using System;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// The operating system of this machine as text.
    /// </summary>
    public static class OsInfo
    {
        /// <summary>
        /// "Windows2000", "WindowsXP", "Windows2003Server", "WindowsVista", "Windows7", "Windows8", "Windows10" on Windows by version number, else the platform name.
        /// </summary>
        public static string GetOSString()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform != PlatformID.Win32NT)
            {
                return os.Platform.ToString();
            }
            Version v = os.Version;
            if (v.Major == 5 && v.Minor == 0)
            {
                return "Windows2000";
            }
            if (v.Major == 5 && v.Minor == 1)
            {
                return "WindowsXP";
            }
            if (v.Major == 5)
            {
                return "Windows2003Server";
            }
            if (v.Major == 6 && v.Minor == 0)
            {
                return "WindowsVista";
            }
            if (v.Major == 6 && v.Minor == 1)
            {
                return "Windows7";
            }
            if (v.Major == 6)
            {
                return "Windows8";
            }
            return "Windows10";
        }
    
        /// <summary>
        /// 64 on a 64-bit operating system, else 32.
        /// </summary>
        public static int GetOsBitSize()
        {
            return Environment.Is64BitOperatingSystem ? 64 : 32;
        }
        /// <summary>
        /// True on a Windows Server edition: the installation type the system records under
        /// HKLM\SOFTWARE\Microsoft\Windows NT\CurrentVersion is "Server" (or "Server Core").
        /// </summary>
        public static bool IsServerOs()
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
            {
                string type = key?.GetValue("InstallationType") as string;
                return type != null && type.StartsWith("Server", StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
