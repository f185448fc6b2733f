/*
 * Takes a one-time snapshot of the running Windows version in the constructor. Fallbacks come from
 * Environment.OSVersion and the installed UI culture, and values found in the CurrentVersion
 * registry key then replace them. Setters are private, so nothing changes after construction.
 */
using System;
using System.Globalization;
using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers.SystemInfo
{
    /// <summary>
    /// Version data of the running operating system, read from
    /// HKLM\SOFTWARE\Microsoft\Windows NT\CurrentVersion, completed from Environment.OSVersion.
    /// </summary>
    public class OsInformation
    {
        private const string CurrentVersionKeyName = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";

        public OsInformation()
        {
            OperatingSystem os = Environment.OSVersion;
            Version = os.Version.ToString();
            // Example: OS version 10.0.19045.0 gives Version "10.0.19045.0" and BuildNumber
            // "19045"; invariant formatting keeps the digits independent of culture.
            BuildNumber = os.Version.Build.ToString(CultureInfo.InvariantCulture);
            Caption = os.VersionString;
            // Service pack numbers are fixed at 0; nothing below sets them.
            ServicePackMajorVersion = 0;
            ServicePackMinorVersion = 0;
            OsLanguage = (uint)CultureInfo.InstalledUICulture.LCID;
            // Opened read-only; with no key, ReleaseId and BranchInfo stay null and
            // OperatingSystemSku stays 0.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(CurrentVersionKeyName, false))
            {
                if (key != null)
                {
                    // A value that is absent or not a string comes back null from the cast and
                    // keeps the fallback; for ReleaseId, DisplayVersion wins and the result is
                    // null when neither value is there.
                    BuildNumber = key.GetValue("CurrentBuildNumber") as string ?? BuildNumber;
                    ReleaseId = key.GetValue("DisplayVersion") as string ?? key.GetValue("ReleaseId") as string;
                    BranchInfo = key.GetValue("BuildBranch") as string;
                    Caption = key.GetValue("ProductName") as string ?? Caption;
                    // Any EditionID containing "Server", in any letter case, sets 7; other
                    // editions leave 0.
                    if (key.GetValue("EditionID") is string edition && edition.IndexOf("Server", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        OperatingSystemSku = 7;
                    }
                }
            }
        }

        public string Version { get; private set; }

        public string BuildNumber { get; private set; }

        public string ReleaseId { get; private set; }

        public string BranchInfo { get; private set; }

        public uint OsLanguage { get; private set; }

        public string Caption { get; private set; }

        public uint OperatingSystemSku { get; private set; }

        public ushort ServicePackMajorVersion { get; private set; }

        public ushort ServicePackMinorVersion { get; private set; }
    }
}
