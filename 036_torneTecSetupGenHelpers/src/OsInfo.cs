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
    }
}
