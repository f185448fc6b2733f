/*
 * Parses the setup command line once into a shared static dictionary keyed by switch name. The
 * static constructor seeds every known switch with "false" or an empty string, so the dictionary's
 * keys also serve as the list of accepted switches. ParseCommandLine may run only once: it rejects
 * tokens starting with '/' or '=', trims quotes and spaces, and turns a bare drive such as "d:"
 * into "d:\". It then hands the cleaned array to ParseArguments, which fills in values and reports
 * unknown or malformed switches. Every failure path increments the global error count and returns
 * false, and callers read the results from CmdParams afterwards.
 */
using System;
using System.Collections.Generic;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Helper.Errors;

namespace torneTec.SetupGen.MasterSetup.Base.CmdLine
{
    /// <summary>
    /// Class to parse the MasterSetup command line arguments.
    /// </summary>
    /// <example>
    /// This sample shows how to call the <see cref="torneTec.SetupGen.MasterSetup.Base.CmdLine.MsCmdLineArgs.ParseCommandLine"/> method.
    /// <code>
    /// MsCmdLineArgs.ParseCommandLine(args, this._mustReverseFirstArg);
    /// </code>
    /// </example>
    public static class MsCmdLineArgs
    {       
        /// <summary>
        /// These strings are both the dictionary keys and the exact tokens matched. The dictionary
        /// uses the default string comparer, so matching is case-sensitive and "--Install" is
        /// reported as unknown.
        /// </summary>
        public const string CmdInstall = "--install";
        public const string CmdUnInstall = "--uninstall";
        public const string CmdModify = "--modify";
        public const string CmdRepair = "--repair";
        public const string CmdVerbose = "--verbose";
        /// <summary>
        /// Only dvdroot, load, logfolder and progressfile take a value; every other switch is a
        /// flag that must stand alone.
        /// </summary>
        public const string CmdDvdRoot = "--dvdroot";
        public const string CmdLoad = "--load";


        public const string CmdConfigonly = "--configonly";
        public const string CmdNoReboot = "--noreboot";

        public const string CmdIgnorePendingReboot = "--ignorependingreboot";

        public const string CmdMultiInstance = "--multiinstance";

        public const string CmdLogFolder = "--logfolder";

        public const string CmdShowProgress = "--showprogress";
        public const string CmdProgressFile = "--progressfile";
        public const string CmdTest = "--test";

        /// <summary>
        /// Flag switches start as this string and become "true" when present on the command line;
        /// value switches start empty.
        /// </summary>
        public const string DefaultFalseString = "false";
        

        /// <summary>
        /// Gets a value indicating whether this instance is initialized.
        /// </summary>
        public static bool IsInitialized
        {
            get;
            // Becomes true before ParseArguments runs, so a second ParseCommandLine call throws
            // even when the first one failed.
            private set;
        }

        /// <summary>
        /// Gets the command line parameter as key value pairs.
        /// </summary>
        public static Dictionary<string, string> CmdParams
        {
            get;
            internal set;
        }

        /// <summary>
        /// Initializes static members of the <see cref="MsCmdLineArgs"/> class.
        /// </summary>
        static MsCmdLineArgs()
        {
            IsInitialized = false;

            // The keys seeded here are the only ones ParseArguments accepts. A new switch needs a
            // constant and an entry here, and a value switch must also be added to the value test
            // in ParseArguments.
            CmdParams = new Dictionary<string, string>();
            CmdParams[CmdInstall] = DefaultFalseString;
            CmdParams[CmdUnInstall] = DefaultFalseString;
            CmdParams[CmdModify] = DefaultFalseString;
            CmdParams[CmdRepair] = DefaultFalseString;
            CmdParams[CmdVerbose] = DefaultFalseString;
            
            CmdParams[CmdDvdRoot] = string.Empty;

            CmdParams[CmdLoad] = string.Empty;

            CmdParams[CmdConfigonly] = DefaultFalseString;
            CmdParams[CmdNoReboot] = DefaultFalseString;

            CmdParams[CmdIgnorePendingReboot] = DefaultFalseString;

            CmdParams[CmdMultiInstance] = DefaultFalseString;

            CmdParams[CmdLogFolder] = string.Empty;

            CmdParams[CmdShowProgress] = DefaultFalseString;
           
            CmdParams[CmdProgressFile] = string.Empty;

            CmdParams[CmdTest] = DefaultFalseString;
        }

        /// <summary>
        /// Interprets the commandline.
        /// </summary>
        /// <param name="args">String array with arguments.</param>
        /// <param name="containsExecutable">Flag to indicate if 
        /// first parameter of args array contains the executable.</param>
        /// <returns>
        ///   <c>true</c> if command line parameters were fine; else <c>false</c>.
        /// </returns>
        public static bool ParseCommandLine(string[] args, bool containsExecutable)
        {
            Logger.Instance.LogTraceMessage("Start parsing commandline");

            if (IsInitialized)
            {
                throw new InvalidOperationException("The ParseCommandLine method can't be called twice.");
            }

            Logger.Instance.LogTraceMessage("Commandline argument string is            : <" + String.Join(" ", args) + ">");

            // Has the same length as args, so each cleaned token keeps the position of its
            // original.
            string[] argArray = new string[args.Length];
            int i = 0;

            // catch invalid commandline...  
            bool foundInvalidCmdSyntax = false;
            // ... by using '//' instead of '--' or '=' instead of ' '...
            string exeName = System.AppDomain.CurrentDomain.FriendlyName;
            // This first pass only checks syntax and stores nothing, so a rejected command line
            // leaves CmdParams at its defaults.
            foreach (string arg in args)
            {
                // Any token containing the process's friendly name is skipped. This is how the
                // executable in args[0] is left out, and ParseArguments repeats the same test.
                if (!arg.Contains(exeName)) // ignore args[0]
                {
                    // "/install" or "=C:\x" fail here. "--logfolder=C:\x" passes this check but is
                    // later reported as an unknown parameter, because the whole token is not a
                    // key.
                    if (arg.StartsWith("/")||arg.StartsWith("="))
                    {
                        Logger.Instance.LogErrorMessage("Error while parsing the commandline. Syntax error: " + arg);
                        foundInvalidCmdSyntax =true;
                    }   
                }
            }        
            // inc ErrorCount (needed to set errolevel for cmdline call!
            if (foundInvalidCmdSyntax)
            {
                DsErrorState.IncrementErrorCount();
                return false;
            }

            foreach (string argString in args)
            {
                // remove parenthesis and quotes from commandline arguments
                string argStringTransform = argString.Trim(new char[] { '"', ' ' });

                // check "d:" and replace this with "d:\" ...this is needed
                // for string comparisons in MsPackageData
                if (argStringTransform.Length == 2 && argStringTransform.EndsWith(":"))
                {
                    // Example: "d:" becomes "d:\", while "d:\data" is longer than two characters
                    // and is kept unchanged.
                    argStringTransform = String.Format(argStringTransform + @"\");
                }

                // Example: the token "\"C:\Logs\"" is stored as C:\Logs with its quotes stripped.
                argArray[i] = argStringTransform;

                i++;
            }

            Logger.Instance.LogTraceMessage("Transformed Commandline argument string is: <" + String.Join(" ", argArray) + ">");

            // Set before parsing, so even a parse that throws or fails counts as the single
            // allowed call.
            MsCmdLineArgs.IsInitialized = true;

            try
            {
                // ParseArguments returns false at the first missing or forbidden value. For
                // unknown switches it keeps going and logs each one, so CmdParams may already hold
                // some values when false comes back.
                if (ParseArguments(argArray) == false)
                {
                    Logger.Instance.LogErrorMessage("Commandline error!");
                    DsErrorState.IncrementErrorCount();

                    return false;
                }
            }
            catch (Exception e)
            {
                // An exception from parsing is counted in the error state just like a rejected
                // switch.
                DsErrorState.IncrementErrorCount();
                Logger.Instance.LogErrorMessage("Error while parsing the commandline parameters: \"" + e.Message + "\"");
                if (e.InnerException != null)
                {
                    Logger.Instance.LogErrorMessage( string.Format("Error while parsing the commandline parameters: \"{0}\"", e.InnerException));
                }
                Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(e));
                Logger.Instance.LogErrorMessage("Message: " + e.Message);
                if (e.InnerException != null)
                {
                    Logger.Instance.LogErrorMessage( string.Format("Message: {0}", e.InnerException));
                }
                Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(e));
                
                return false;
            }

            // A summary is written only after a successful parse. Dvdroot, ignorependingreboot and
            // multiinstance are logged only when they differ from their defaults.
            Logger.Instance.LogInfoMessage("ParseCommandLine:");
            Logger.Instance.LogTraceMessage("--install              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdInstall] + ">");            
            Logger.Instance.LogTraceMessage("--modify              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdModify] + ">");
            Logger.Instance.LogTraceMessage("--repair              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdRepair] + ">");
            Logger.Instance.LogTraceMessage("--uninstall              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdUnInstall] + ">");
            Logger.Instance.LogTraceMessage("--verbose              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdVerbose] + ">");
            Logger.Instance.LogTraceMessage("--configonly              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdConfigonly] + ">");
            Logger.Instance.LogTraceMessage("--load              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdLoad] + ">");
            Logger.Instance.LogTraceMessage("--logfolder              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdLogFolder] + ">");

            Logger.Instance.LogInfoMessage("--noreboot             <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdNoReboot] + ">");

            Logger.Instance.LogTraceMessage("--showprogress              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdShowProgress] + ">");
            Logger.Instance.LogTraceMessage("--progressfile              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdProgressFile] + ">");
            

            if (MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdDvdRoot] != string.Empty)
            {
                Logger.Instance.LogTraceMessage("--dvdroot              <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdDvdRoot] + ">");
            }

            if (MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdIgnorePendingReboot] != DefaultFalseString)
            {
                Logger.Instance.LogInfoMessage("--ignorependingreboot  <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdIgnorePendingReboot] + ">");
            }

            if (MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdMultiInstance] != DefaultFalseString)
            {
                Logger.Instance.LogInfoMessage("--multiinstance            <" + MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdMultiInstance] + ">");
            }
            
            return true;
        }

        /// <summary>
        /// Parses the arguments.
        /// </summary>
        /// <param name="args">String array with arguments.</param>
        /// <returns>
        ///   <c>true</c> if command line parameters were fine; else <c>false</c>.
        /// </returns>
        internal static bool ParseArguments(string[] args)
        {
            // Tracks unknown switches without stopping, so every bad switch is logged before the
            // result is returned.
            bool areArgumentsOk = true;

            string exeName = System.AppDomain.CurrentDomain.FriendlyName;

            if (args == null)
            {
                // A null array is treated as no arguments, and every switch keeps its seeded
                // default.
                return true;
            }

            for (int i = 0; i < args.Length; i++)
            {                
                if (!args[i].Contains(exeName)) // ignore args[0]
                {
                    string paramName = args[i];

                    // Empty or whitespace-only tokens are skipped without any error.
                    if (!String.IsNullOrWhiteSpace(args[i]))
                    {
                        // search entry in list of allowed parameters
                        if (MsCmdLineArgs.CmdParams.ContainsKey(args[i]) == true)
                        {
                            string paramValue = null;

                            // try to get parameter value, if parameter value is expected
                            if ((i < (args.Length - 1)) && (!args[i + 1].StartsWith("--")))
                            {
                                // yes, here comes the value
                                i++;
                                // Advancing i here makes the loop skip the consumed value instead
                                // of checking it as a switch.
                                paramValue = args[i];
                            }

                            // check special flags
                            if ((paramName == MsCmdLineArgs.CmdDvdRoot) ||
                                (paramName == MsCmdLineArgs.CmdLoad) ||
                                (paramName == MsCmdLineArgs.CmdLogFolder) ||
                                (paramName == MsCmdLineArgs.CmdProgressFile)
                                )
                            {
                                // A value switch with no value, as in "--load" at the end of the
                                // line, stops parsing at once. Switches already read stay written
                                // in CmdParams.
                                if (String.IsNullOrEmpty(paramValue))
                                {
                                    Logger.Instance.LogErrorMessage("Commandline error. Missing value for parameter: " + paramName);

                                    return false;
                                }

                                // register parameter with value
                                MsCmdLineArgs.CmdParams[paramName] = paramValue;
                            }
                            else
                            {
                                // check that the parameter has no value
                                if (!String.IsNullOrEmpty(paramValue))
                                {
                                    // Example: "--verbose C:\x" reaches this branch and fails,
                                    // because a flag switch must not be followed by a plain token.
                                    Logger.Instance.LogErrorMessage("Commandline error. Forbidden value for parameter: " + paramName);

                                    return false;
                                }

                                // register parameter without value
                                MsCmdLineArgs.CmdParams[paramName] = "true";
                            }
                        }
                        else
                        {
                            // An unknown switch is logged and marks the result as false, but the
                            // loop continues with the following tokens.
                            Logger.Instance.LogErrorMessage("Commandline error. Unknown parameter: " + paramName);
                            areArgumentsOk = false;
                        }
                    }
                }
            }

            // True only if no unknown switch was found; value errors have already returned false
            // above.
            return areArgumentsOk;
        }
    }
}
