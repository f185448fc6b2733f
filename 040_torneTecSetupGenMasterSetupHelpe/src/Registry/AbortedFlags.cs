using System;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;

namespace torneTec.SetupGen.MasterSetup.Helper.Registry
{
    /// <summary>
    /// Enum for Aborted packet state
    /// </summary>
    /// <summary>
    /// The master setup session's states follow the first three (None is NotAborted); from
    /// WantsToAbort on they rank by severity, and a flag at or above WantsToAbort is never lowered.
    /// </summary>
    public enum AbortState { NotAborted, SetupAborted, UserAborted,
        None = NotAborted, WantsToAbort = 3, CanceledUser, CanceledError, ErrorAborted, AbortedSetupTask, AbortedReboot, AbortedCritical, LockAbortedFlag }

    public static class AbortedFlags
    {
        /// <summary>
        /// Gets Aborted flag state
        /// </summary>
        /// <param name="dvdId">Param. dVD Id to block packet</param>
        /// <returns>Aborted State</returns>
        public static AbortState GetAbortedFlag(string dvdId)
        {
            // The flag is a DWORD under the product's Uninstall subkey. Values 0, 1 and 2 map to
            // the enum in declaration order, and values outside that range are cast unchanged.
            int retVal = 0;

            try
            {
                // Which registry view is opened depends on the bitness of the process.
                using (RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall", false))
                {
                    if (subKey != null)
                    {
                        using (RegistryKey dvdKey = subKey.OpenSubKey(dvdId))
                        {
                            if (dvdKey != null)
                            {
                                // A missing value keeps the default of 0. Any failure, including a
                                // non-integer value or missing access, returns NotAborted.
                                retVal = (int)dvdKey.GetValue("AbortedMasterSetup", retVal);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return AbortState.NotAborted;
            }
            return (AbortState)retVal;
        }

        /// <summary>
        /// Sets Aborted Flag
        /// </summary>
        /// <param name="dvdId">Param. dVD Id to block packet</param>
        /// <param name="aborted">Param. Aborted value</param>
        public static void SetAbortedFlag(string dvdId, AbortState aborted)
        {
            // Opening for write sits outside the try, so an access failure there propagates to the
            // caller. Failures inside the try are swallowed.
            using (RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall", true))
            {
                if (subKey != null)
                {
                    try
                    {
                        using (RegistryKey dvdKey = subKey.OpenSubKey(dvdId, true))
                        {
                            // The product key is never created, so nothing is written if it does
                            // not already exist.
                            if (dvdKey != null)
                            {
                                dvdKey.SetValue("AbortedMasterSetup", (int)aborted, RegistryValueKind.DWord);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    return;
                }
            }
        }
    }
}
