/*
 * Runs a bundled Microsoft SQL Server Express setup silently to create a named SYNECT instance,
 * reports progress over the pipe and logs the outcome. The setup program is expected at
 * CommonFilesFolder\torneTec\Setup\<MAINPRODUCTCODE>\SQLServExpSetup\SETUP.EXE, with both
 * properties read from PropertyStore.
 */
using System;
using System.Diagnostics;
using System.IO;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.Progress;
using torneTec.SetupGen.Logging;
using Execution = System.IO;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public static class SYNECT
    {
        #region SYNECT Functions

        /// <summary>
        /// Returns the installer's exit code, with 0 meaning success, including success with a
        /// reboot pending. It returns -1 when SETUP.EXE is missing or when starting or waiting on
        /// it throws.
        /// </summary>
        public static int InstallSYNECTServerMsSql(string shortVersion)
        {
            Logger.Instance.LogTraceMessage("Execute InstallSYNECTServerMsSql");
            int result = 0;
            try
            {
                // shortVersion is appended to the instance name, so "21" gives
                // /INSTANCENAME=SYNECT21 and an empty value gives just SYNECT.
                string cmdargs = @"/Q /HIDECONSOLE /IACCEPTSQLSERVERLICENSETERMS /ACTION=install " +
                                 @"/UpdateEnabled=False /SkipRules=RebootRequiredCheck " +
                                 @"/FEATURES=SQL /SECURITYMODE=SQL /INSTANCENAME=SYNECT" + shortVersion +
                                 @" /SQLSVCACCOUNT=""NT AUTHORITY\SYSTEM"" " +
                                 @"/SQLSYSADMINACCOUNTS=""Builtin\Administrators"" " +
                                 @"/SQLSVCSTARTUPTYPE=Automatic " +
                                 @"/SAPWD=""<SA_PASSWORD>""";

                string path = Path.Combine(
                                           new string[]
                                               {
                                                   PropertyStore.GlobalProperties.GetProperty("CommonFilesFolder"),
                                                   "torneTec",
                                                   "Setup",
                                                   PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE"),
                                                   @"SQLServExpSetup",
                                                   @"SETUP.EXE"
                                               });
                if (File.Exists(path))
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = path;
                    // The working directory is the folder that holds SETUP.EXE; Execution is an
                    // alias for System.IO.
                    psi.WorkingDirectory = Execution.Directory.GetParent(path).FullName;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    psi.Arguments = cmdargs;
                    // Pipe messages take the form <percent>#<text>. The first sends 0, and the
                    // second sends the current overall progress plus 10, so 40 becomes "50#Running
                    // ...". The second message goes out right after the process starts, before it
                    // finishes.
                    PipeCommunication.Instance.SendMessage("0#" + @"Running Microsoft SQL Server Express ...",
                                                        false, false);
                    Process p = Process.Start(psi);
                    PipeCommunication.Instance.SendMessage(
                       string.Format("{0}{1}Running Microsoft SQL Server Express ...", Progress.CurrentOverAllProgress + 10,
                                    "#"), false, false);
                    // Blocks until the SQL setup exits, with no timeout.
                    p.WaitForExit();
                    Logger.Instance.LogTraceMessage("Executed: {0}", path);
                    Logger.Instance.LogTraceMessage("Exit code: {0}", p.ExitCode);
                    result = p.ExitCode;
                }
                else
                {
                    Logger.Instance.LogErrorMessage("MS SQL setup not found at: {0}", path);
                    result = -1;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Exception while installing MS SQL Server: {0}", ex.Message);
                Logger.Instance.LogErrorMessage("{0}", ex.StackTrace);
                result = -1;
            }

            // Exit code 3010 is turned into 0, and the pending reboot is recorded in the global
            // property _BsActionRebootNeeded instead of being returned.
            if (result == 3010)
            {
                Logger.Instance.LogTraceMessage("A reboot is required to complete the install.");
                PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                result = 0;
            }

            return result;
        }

        #endregion
    }
}
