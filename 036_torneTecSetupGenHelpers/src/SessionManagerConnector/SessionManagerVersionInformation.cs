namespace torneTec.SetupGen.Helpers.SessionManagerConnector
{
    using System;
    using torneTec.SetupGen.Helpers.Logging;

    /// <summary>
    /// Class for determining Session Manager version infos
    /// </summary>
    public static class SessionManagerVersionInformation
    {
        /// <summary>
        /// Session Manager Arp GUID under HKLM
        /// </summary>
        private const string SessionManagerArpGuid = @"{D71E17C0-D641-4A0F-9AA3-2DFD600CB15D}";

        /// <summary>
        /// Minimum Session Manager version (.NET)
        /// </summary>
        public const string SmMinVersion = "3.3.1.0";

        /// <summary>
        /// Determines the session manager version.
        /// </summary>
        /// <returns>The MSI version of the session manager.</returns>
        public static MsiVersion GetSessionManagerVersion()
        {
            try
            {
                // The version is looked up under the fixed Session Manager product code through
                // the Windows Installer helper.
                string sValue = torneTec.SetupGen.Helpers.SessionManagerConnector.Msi.GetInstalledProductVersion(SessionManagerArpGuid);
                // If no version is returned, a default MsiVersion is used, and it is then compared
                // against the minimum like any other version.
                if (!string.IsNullOrEmpty(sValue))
                {
                    return new torneTec.SetupGen.Helpers.MsiVersion(sValue);
                }

                torneTec.SetupGen.Helpers.MsiVersion sessionManagerVersion = new torneTec.SetupGen.Helpers.MsiVersion();
                return sessionManagerVersion;
            }
            catch (Exception e)
            {
                string errorText = string.Format("Can't get installed version of \"{0}\". Exception: \"{1}\".", "torneTec Session Manager", e.Message);
                Log.Logger.Error(errorText);

                // Any lookup failure is logged and rethrown as MsiHelperException with the message
                // text; the original exception object is not passed on.
                throw new Helpers.MSIHelperException(errorText);
            }
        }

        /// <summary>
        /// Checks if the target version matches session manager version restrictions.
        /// </summary>
        /// <param name="minimumVersion">Minimum version to check with.</param>
        /// <returns>true if check succeeds.</returns>
        public static bool CheckValidSessionManagerVersion(string minimumVersion)
        {
            Log.Logger.Trace("Checking installed Session Manager version");
            bool isValid = true;
            torneTec.SetupGen.Helpers.MsiVersion installedSmVersion = GetSessionManagerVersion();
            torneTec.SetupGen.Helpers.MsiVersion requiredSmMinVersion;

            if (string.IsNullOrEmpty(minimumVersion))
            {
                requiredSmMinVersion = new torneTec.SetupGen.Helpers.MsiVersion(SmMinVersion);
            }
            else
            {
                requiredSmMinVersion = new torneTec.SetupGen.Helpers.MsiVersion(minimumVersion);
            }

            // Only an installed version strictly below the minimum fails; an exactly equal version
            // is accepted.
            if (installedSmVersion.CompareTo(requiredSmMinVersion) < 0)
            {
                Log.Logger.Warn("The installed torneTec Installation Manager version \"{0}\" does not support Installation Information API. Install latest version of Installation Manager first.", installedSmVersion.ToString());
                isValid = false;
            }

            return isValid;
        }
    }
}

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    ///  Class holding Win32 specific enums. 
    /// </summary>
    public class WinEnums
    {
        /// <summary>
        /// HRESULT mapping
        /// </summary>
        public enum HRESULT : uint
        {
            /// <summary>
            /// False
            /// </summary>
            S_FALSE = 0x00000001,

            /// <summary>
            /// Success
            /// </summary>
            S_OK = 0x00000000,

            /// <summary>
            /// Error
            /// </summary>
            E_FAIL = 0x80004005,

            /// <summary>
            /// Invalid arguments
            /// </summary>
            E_INVALIDARG = 0x80070057,

            /// <summary>
            /// Out of memory
            /// </summary>
            E_OUTOFMEMORY = 0x8007000E
        }
    }
}
