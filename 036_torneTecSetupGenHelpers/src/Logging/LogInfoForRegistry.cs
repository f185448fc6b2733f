/*
 * Keeps a directory path for temporary logs in the TempLogDir value under the HKEY_LOCAL_MACHINE
 * key named in Constants, so a later step can find where logs were placed. The setter writes it,
 * the getter reads it and the remover deletes it; all three open the key with CreateSubKey, which
 * creates it when absent, so even reading needs rights to open that key for writing. Setter and
 * getter catch every exception and log a warning; the remover catches five types and writes them
 * to standard error.
 */
using System;
using System.IO;

using Microsoft.Win32;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers.Logging
{
    /// <summary>
    /// Handling Log Info of where the final log file is placed
    /// </summary>
    public static class LogInfoForRegistry
    {
        /// <summary>
        /// This method is called to write the log info Registry node
        ///  </summary>
        /// <param name="directoryString">Upperlevel directory base log setup</param>
        public static void SetRegistryInfoForLog(string directoryString)
        {
            try
            {
                // A null or empty path writes nothing and logs nothing.
                if (!string.IsNullOrEmpty(directoryString))
                {
                    if (!directoryString.EndsWith(@"\"))
                    {
                        // Normalising the trailing backslash lets readers append a file name
                        // directly, e.g. C:\Logs becomes C:\Logs\.
                        directoryString = directoryString + @"\";
                    }

                    using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(Constants.InstallToolPathExtensionRegKeyName))
                    {
                        if (regKey != null)
                        {
                            regKey.SetValue("TempLogDir", directoryString);

                            Logger.Instance.LogTraceMessage(
                                @"Set TempLogDir in Registry to <{0}>", directoryString);

                            regKey.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Nachricht im Logger (wie er vorher eingestellt ist):
                Logger.Instance.LogWarningMessage(
                    @"Failed to create key ""TempLogDir"". Reason : {0}", e.Message);
            }
        }

        /// <summary>
        /// This method is called to read the log info
        /// </summary>
        public static string GetRegistryInfoForLog()
        {
            string tempLogDir = string.Empty;

            try
            {
                using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(Constants.InstallToolPathExtensionRegKeyName))
                {
                    if (regKey != null)
                    {
                        // A missing value yields the empty default, the same result as a failed
                        // read, so callers cannot tell the two apart; a value of a non-string type
                        // makes the cast throw and is reported as a failure.
                        tempLogDir = (string)regKey.GetValue("TempLogDir", string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage(@"Failed to get value from ""TempLogDir"". Reason : {0}", ex.Message);

                return string.Empty;
            }

            return tempLogDir;
        }

        /// <summary>
        /// This method is called to remove the Registry node
        /// </summary>
        public static void RemoveRegistryInfoForLog()
        {
            try
            {
                using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(Constants.InstallToolPathExtensionRegKeyName))
                {
                    if (regKey != null)
                    {
                        // Passing false makes deleting an absent value a no-op rather than an
                        // error; the key itself stays in place.
                        regKey.DeleteValue("TempLogDir", false);
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            catch (System.Security.SecurityException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            catch (IOException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            catch (ObjectDisposedException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
    }
}
