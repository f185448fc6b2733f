/*
 * Exports the current installation configuration to a target file and logs the outcome instead of
 * throwing. The static constructor first registers the session manager directory for assembly
 * resolution. The runtime runs it before the first call to Save. Failures in either step are
 * written as error messages and swallowed, so callers never see an exception.
 */
using System;
using System.Runtime.CompilerServices;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class SaveConfiguration
    {
        /// <summary>
        /// Runs once per application domain. If it fails, the type stays usable and Save can still
        /// be attempted.
        /// </summary>
        static SaveConfiguration()
        {
            try
            {
                SessionManager.Initialization.AssemblyResolve.AddSessionManagerDirectory();
            }
            catch (Exception ex)
            {
                torneTec.SetupGen.Logging.Logger.Instance.LogErrorMessage($"SessionManager initialization error! Reason: {ex.Message}");

                // The inner message is logged only when one exists, followed by the stack trace.
                if (ex.InnerException != null)
                    torneTec.SetupGen.Logging.Logger.Instance.LogErrorMessage(ex.InnerException.Message);

                torneTec.SetupGen.Logging.Logger.Instance.LogErrorMessage(ex.StackTrace);
            }
        }

        public static void Save(string name, string description, string target)
        {
            try
            {
                torneTec.InstallationManager.API.Internal.IApiAccess access = new torneTec.InstallationManager.API.Internal.ApiAccess();
                access.ForceAccess = true;
                torneTec.InstallationManager.API.Internal.Configuration config = new torneTec.InstallationManager.API.ConfigurationInfo();
                // Any exception raised here goes to the catch block below, so the caller gets no
                // signal of failure.
                config.ExportConfiguration(name, description, target, true);
                torneTec.SetupGen.Logging.Logger.Instance.LogTraceMessage($"Current configuration saved: \"{target}\n");
            }
            catch (Exception ex)
            {
                torneTec.SetupGen.Logging.Logger.Instance.LogErrorMessage($"SessionManager ExportConfiguration error! Reason: {ex.Message}");

                if (ex.InnerException != null)
                    torneTec.SetupGen.Logging.Logger.Instance.LogErrorMessage(ex.InnerException.Message);

                torneTec.SetupGen.Logging.Logger.Instance.LogErrorMessage(ex.StackTrace);
            }
        }

    }
}
