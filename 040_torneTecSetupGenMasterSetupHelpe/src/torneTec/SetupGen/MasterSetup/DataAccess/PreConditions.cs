using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;
using System;
using System.Linq;
using System.Security.Principal;

namespace torneTec.SetupGen.MasterSetup.DataAccess
{
    /// <summary>
    ///     Class for setting preconditions
    /// </summary>
    public static class PreConditions
    {
        /// <summary>
        /// Check for local admin rights and no compatibility mode
        /// </summary>
        /// <returns>True if no compatibility mode and admin rights</returns>
        public static bool CheckAllPreconditions()
        {
            // Both checks always run, so each failure is logged, even when the first has already
            // failed.
            bool returnValue = true;

            if (CheckCompatLayer())
            {
                returnValue = false;
            }

            if (!HasAdminRights())
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Has application administrator privileges
        /// </summary>
        /// <returns>True if application has administrator privileges</returns>
        public static bool HasAdminRights()
        {
            bool returnValue = true;

            WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(windowsIdentity);

            // Membership in the built-in System Operators group also passes the check. Under UAC,
            // an unelevated token fails the Administrators check. The built-in roles name the same
            // groups as their well-known SIDs (the SID overload isn't implemented under Mono).
            if (!principal.IsInRole(WindowsBuiltInRole.Administrator) && !principal.IsInRole(WindowsBuiltInRole.SystemOperator))
            {
                Logger.Instance.LogErrorMessage("Admin rights required. Log in as a member of the Administrators group and start torneTec Setup again.");   
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Check whether application is running in compatibility mode, which can cause problems when starting the application.
        /// </summary>
        /// <returns>True if application is running in compatibility mode</returns>
        public static bool CheckCompatLayer()
        {
            bool returnValue = false;
            // Windows sets this variable when a compatibility layer applies. If it is null, no
            // layer is active.
            string compat = Environment.GetEnvironmentVariable("__COMPAT_LAYER");

            if (compat != null)
            {
                // This is a case-insensitive substring test, so "WINXPSP3 RUNASADMIN" matches
                // WinXP. Layers such as RunAsAdmin on their own do not count.
                if (compat.ToUpper().Contains("Win95".ToUpper())
            || compat.ToUpper().Contains("Win98".ToUpper())
            || compat.ToUpper().Contains("NT4".ToUpper())
            || compat.ToUpper().Contains("Win2000".ToUpper())
            || compat.ToUpper().Contains("WinXP".ToUpper())
            || compat.ToUpper().Contains("WinSRV".ToUpper())
            || compat.ToUpper().Contains("Vista".ToUpper())
            || compat.ToUpper().Contains("Win7RTM".ToUpper())
            || compat.ToUpper().Contains("Win8RTM".ToUpper())
            || compat.ToUpper().Contains("Win81RTM".ToUpper())
                    )
                {
                    Logger.Instance.LogErrorMessage("Running torneTec Setup in compatibility mode is not supported.");
                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Lets check whether a reboot is pending
        /// </summary>
        public static int PendingRebootByDs()
        {
            return RebootRequired.CheckIsPreviousRebootRequiredEx();  
        }

        /// <summary>
        /// Lets check if we can ignore permanent reboot entries, like pending file rename operations
        /// </summary>
        public static bool CanIgnorePermanentRebootEntry()
        {
            // Returns true only when CheckPendingFileRenameOperationsKeyValue returns false.
            bool result = RebootRequired.CheckPendingFileRenameOperationsKeyValue();

            //Invert check
            return result == false;
        }

    }
}
