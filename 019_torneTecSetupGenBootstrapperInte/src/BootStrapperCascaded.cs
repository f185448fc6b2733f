using System;
using System.Text;

using System.IO;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class BootStrapperCascaded
    {
        /// <summary>
        /// comandline has the form "exe;args" and only the first two fields are used. Returns -1 if
        /// the executable is missing, otherwise the result of ExecuteCommandEx.
        /// </summary>
        public int ExecuteBootstrapperSetup(string comandline)
        {
            // comandline must not be null; Split would throw before any check.
            string[] parms = comandline.Split(';');
            if (string.IsNullOrEmpty(parms[0]))
            {
                Logger.Instance.LogErrorMessage(@"No BootStrapper executable supplied.");
                return -1;
            }

            string path = parms[0];

            Logger.Instance.LogTraceMessage("Searching file: \"{0}\"", path);

            FileInfo f = new FileInfo(path);
            Logger.Instance.LogTraceMessage("Searching file: \"{0}\"", path);

            if (!(f.Exists))
            {
                Logger.Instance.LogErrorMessage("BootStrapper not found: {0}", f.ToString());
                return -1;
            }
            string argLine = string.Empty;

            if (parms.Length > 1 && !string.IsNullOrEmpty(parms[1]))
            {
                argLine = parms[1];
            }
            Logger.Instance.LogTraceMessage("Argument string from SetupDB: <{0}>", argLine);
            argLine = argLine.Trim();

            StringBuilder sb = new StringBuilder();
            sb.Append(argLine);
            char[] slash = { '\\' };

            // Contains is a case-sensitive substring match, so these switches are found anywhere
            // in the argument string.
            if (argLine.Contains("--install") ||
                argLine.Contains("--modify") ||
                argLine.Contains("--repair"))
            {
                // The whole switch is quoted for paths with spaces. The trailing backslash is
                // trimmed so it cannot escape the closing quote, e.g. "C:\Setup\" becomes
                // "--searchpath=C:\Setup".
                sb.Append(" \"--searchpath=");
                DirectoryInfo info = new DirectoryInfo(PropertyStore.GlobalProperties.GetProperty("SearchPath"));
                sb.Append(info.FullName.TrimEnd(slash));
                sb.Append(@"""");
            }
            if (argLine.Contains("--install") ||
                argLine.Contains("--modify"))
            {
                // --all is added for install and modify, not for repair.
                sb.Append(" --all");
            }

            // These flags are always appended, whatever the mode.
            sb.Append(" --cascaded");
            sb.Append(" --ignorependingreboot");
            sb.Append(" --nogui");
            // Only the exact value "1" enables verbose output.
            if ((PropertyStore.GlobalProperties.GetProperty("BsVerboseMsiLog") != null) &&
                (PropertyStore.GlobalProperties.GetProperty("BsVerboseMsiLog").Equals("1")))
            {
                sb.Append(" --verbose");
            }

            argLine = sb.ToString();
            Logger.Instance.LogTraceMessage("Full Argument string        : <{0}>", argLine);

            int resultCode = -1;

            try
            {
                if (string.IsNullOrEmpty(comandline) || string.IsNullOrEmpty(comandline))
                {
                    Logger.Instance.LogErrorMessage(@"Cmdline for Action ""RunBootstrapperSetup"" is empty!");
                    return resultCode;
                }

                string output;

                resultCode = Execute.ExecuteCommandEx(f, argLine, true, out output);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogFatalMessage(ex.Message);
                throw;
            }

            return resultCode;
        }

    }
}
