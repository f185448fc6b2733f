/*
 * Holds the command-line switches as static, process-wide state and checks them for allowed
 * combinations. The properties have public setters and are filled from outside. VerifyCmdLine
 * reads several flags together, so it gives a meaningful result only once all of them are set.
 * Unattended is not stored: it is derived from the four mode flags. VerifyCmdLine stops at the
 * first broken rule, logs it through Logger and returns false. It also has side effects: it
 * creates and deletes a probe progress file, and it rewrites LoadFileName to a full path.
 */
using System;
using System.IO;
using System.Text;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Core.CommandParameters
{
    public static class MsCmdLineStates
    {
        //--verbose
        public static bool VerboseCmd { get; set; }

        //--load SetupList.xml
        public static string LoadFileName { get; set; }

        //-- unattended installation
        public static bool Unattended
        {
            get
            {
                // True as soon as any one of the four operation modes is set; for example --repair
                // alone gives true, while --configonly or --multiinstance alone leave it false.
                return (Install || Modify || Repair || Uninstall);
            }
        }

        //--configonly
        public static bool Configonly { get; set; }

        //--install
        public static bool Install { get; set; }

        //--modify
        public static bool Modify { get; set; }

        //--repair
        public static bool Repair { get; set; }

        //--ignorependingreboot
        public static bool Ignorependingreboot { get; set; }

        //--noreboot
        public static bool NoReboot { get; set; }

        //--uninstall
        public static bool Uninstall { get; set; }

        //--multiinstance
        public static bool Multiinstance { get; set; }

        //--dvdroot
        public static string Dvdroot { get; set; }

        //--logfolder
        public static string Logfolder { get; set; }

        //option to show the progress of the installation in a console window
        //only for unattended installation mode
        public static string ProgressFile { get; set; }
        /// <summary>
        /// VerifyCmdLine rejects ShowProgress unless one of the four mode flags is set;
        /// ProgressFile is checked separately and has no such mode requirement.
        /// </summary>
        public static bool ShowProgress { get; set; }

        //--test
        public static bool Test { get; set; }

        /// <summary>
        /// Dvdroot and NoReboot are not assigned here, so they start as null and false; the checks
        /// below test Dvdroot with IsNullOrEmpty or IsNullOrWhiteSpace, which treat null and empty
        /// alike.
        /// </summary>
        static MsCmdLineStates()
        {
            Ignorependingreboot = false;
            Multiinstance = false;
            Uninstall = false;
            Repair = false;
            Modify = false;
            Install = false;
            Configonly = false;
            LoadFileName = string.Empty;
            VerboseCmd = false;
            Logfolder = string.Empty;
            Test = false;
            ShowProgress = false;
            ProgressFile = string.Empty;
        }

        /// <summary>
        /// Each check returns at once, so only the first violated rule is logged; the order of the
        /// blocks therefore decides which message a user sees when several rules are broken.
        /// </summary>
        public static bool VerifyCmdLine()
        {
            //Check illegal commandline combination for each mode..

            if (Install)
            {
                // The four modes exclude each other, and each mode's block repeats that test; for
                // --install --repair this Install block reports the error and the Repair block is
                // never reached.
                if (Modify || Repair || Uninstall)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --install cannot be combined with --modify, --repair or --uninstall.");
                    return false;
                }

                if (Multiinstance)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --install cannot be combined with --multiinstance.");
                    return false;
                }

                if (Configonly)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --install cannot be combined with --configonly.");
                    return false;
                }

                // Install forbids --dvdroot, while Modify and Repair require it further down;
                // Uninstall neither forbids nor requires it.
                if (!string.IsNullOrEmpty(Dvdroot))
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --install cannot be combined with --dvdroot.");
                    return false;
                }
            }

            // Unlike the Install block, this block does not check Dvdroot or LoadFileName; the
            // required Dvdroot for modify is enforced after the general checks.
            if (Modify)
            {
                if (Install || Repair || Uninstall)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --modify cannot be combined with --install, --repair or --uninstall.");
                    return false;
                }

                if (Multiinstance)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --modify cannot be combined with --multiinstance.");
                    return false;
                }

                if (Configonly)
                {
                    Logger.Instance.LogErrorMessage(
                       "Error parsing commandline! Forbidden combination --modify cannot be combined with --configonly.");
                    return false;
                }
            }

            // This block runs before the Repair and Uninstall blocks, so --multiinstance --repair
            // fails here with the 'not available for unattended installation' message rather than
            // the Repair message. Install and Modify combinations are already caught above.
            if (Multiinstance)
            {
                if (Unattended)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --multiinstance is not available for unattended installation.");
                    return false;
                }

                if (Configonly)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --multiinstance cannot be combined with --configonly.");
                    return false;
                }

                if (!string.IsNullOrEmpty(LoadFileName))
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --multiinstance cannot be combined with --load.");
                    return false;
                }
            }

            if (Repair)
            {
                if (Install || Modify || Uninstall)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --repair cannot be combined with --install, --modify or --uninstall.");
                    return false;
                }

                if (Multiinstance)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --repair cannot be combined with --multiinstance.");
                    return false;
                }

                if (Configonly)
                {
                    Logger.Instance.LogErrorMessage(
                       "Error parsing commandline! Forbidden combination --repair cannot be combined with --configonly.");
                    return false;
                }
            }

            if (Uninstall)
            {
                if (Install || Modify || Repair)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --uninstall cannot be combined with --install, --modify or --repair.");
                    return false;
                }

                if (Multiinstance)
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --uninstall cannot be combined with --multiinstance.");
                    return false;
                }

                if (Configonly)
                {
                    Logger.Instance.LogErrorMessage(
                       "Error parsing commandline! Forbidden combination --uninstall cannot be combined with --configonly.");
                    return false;
                }

                // Only Uninstall and Multiinstance reject --load; Install, Modify and Repair
                // accept a load file.
                if (!string.IsNullOrEmpty(LoadFileName))
                {
                    Logger.Instance.LogErrorMessage(
                        "Error parsing commandline! Forbidden combination --uninstall cannot be combined with --load.");
                    return false;
                }
            }

            //"Handle unexpected parameters separately..
            if (!Unattended && ShowProgress)
            {
                Logger.Instance.LogErrorMessage(
                    "Error parsing commandline! Forbidden combination --showprogress can only be used in unattended mode.");
                return false;
            }

            // Test is rejected together with any of the four mode flags; on its own it passes.
            if (Test && Unattended)
            {
                Logger.Instance.LogErrorMessage(
                    "Error parsing commandline! Forbidden combination --test cannot be used in unattended mode.");
                return false;
            }

            // The progress file must not exist yet and its folder must be writable;
            // whitespace-only values skip the whole check.
            if (!string.IsNullOrWhiteSpace(ProgressFile))
            {
                //check if progress file is writable
                try
                {
                    if (File.Exists(ProgressFile))
                    {
                        //Do not override existing files
                        Logger.Instance.LogErrorMessage("Progress logfile '" + ProgressFile + "' already exists");
                        return false;
                    }
                    else
                    {
                        //Try write dummy text file to check folder permissions
                        try
                        {
                            // The probe opens the file without appending and writes a short UTF-8
                            // text, which proves the path and the write access before the
                            // installation starts.
                            using (TextWriter sw = new StreamWriter(ProgressFile, false, Encoding.UTF8))
                            {
                                sw.Write("torneTec Setup: Test file access to logfile");
                                sw.Close();
                            }
                            // The probe file is removed again, so the real progress output starts
                            // from nothing, and a later call of VerifyCmdLine does not fail the
                            // 'already exists' test.
                            File.Delete(ProgressFile);
                        }
                        catch (Exception ex)
                        {
                            // This catches failures of the probe write or delete, for example a
                            // missing folder or denied access, and reports the path together with
                            // the exception message.
                            Logger.Instance.LogErrorMessage("Could not create Progress logfile '" + ProgressFile + "'. Reason: " + ex.Message);
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other exception from this block is logged with its message only, and
                    // verification fails.
                    Logger.Instance.LogErrorMessage(ex.Message);
                    return false;
                }
            }

            // Modify and Repair need the DVD root; an empty or whitespace-only value fails here.
            // For example, --repair without --dvdroot returns false, while --uninstall without it
            // passes.
            if (string.IsNullOrWhiteSpace(Dvdroot))
            {
                if (Modify || Repair)
                {
                    Logger.Instance.LogErrorMessage("Error parsing commandline! Missing value for --dvdroot in unattended maintenance mode.");
                    return false;
                }
            }

            // NoReboot, like ShowProgress, is only valid together with one of the four mode flags.
            if (!Unattended && NoReboot)
            {
                Logger.Instance.LogErrorMessage("Error parsing commandline! Option --noreboot is only allowed in unattended mode.");
                return false;
            }


            if (!string.IsNullOrEmpty(LoadFileName))
            {
                // FileInfo resolves a relative name against the current working directory; for
                // example, SetupList.xml with a working directory of C:\Temp becomes
                // C:\Temp\SetupList.xml.
                FileInfo fi = new FileInfo(LoadFileName);
                string fileNameFullPath = fi.FullName;

                if (!File.Exists(fileNameFullPath))
                {
                    Logger.Instance.LogErrorMessage("Could not find the file: " + fileNameFullPath);
                    return false;
                }

                // After the existence check, LoadFileName is replaced by the absolute path, so
                // code reading it after verification gets the full path even if the working
                // directory changes later.
                Logger.Instance.LogTraceMessage("Converting parameter value --load from: <" + LoadFileName + "> to full qualified PathFileName: <" + fileNameFullPath + ">");
                //update path to <filename>
                LoadFileName = fileNameFullPath;
                Logger.Instance.LogTraceMessage("Parameter value --load updated: <" + LoadFileName + ">");
            }

            // Reached only when every rule passed; at this point LoadFileName, if it was given,
            // holds an existing full path.
            return true;
        }
    }
}
