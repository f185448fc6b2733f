/*
 * Prepares an installation rooted at the directory held in the DSTARGETDIR global property. The
 * constructor reads that root once and tries to register the session manager directory for
 * assembly resolution, logging a failure as warnings instead of throwing. CreateCommandPromptBatch
 * writes a batch file into the root that sets environment variables and puts a SCALEXIO bin folder
 * at the front of PATH. DeactivateOldCFD loads the installation manager API by reflection and
 * deactivates selected active installations, logging any problem as warnings rather than throwing.
 */
using torneTec.SessionManager.Initialization;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Logging;
using System;
using System.Reflection;
using System.IO;
using System.Text;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class ConfigurationDesk
    {
        /// <summary>
        /// Read only in the constructor; both public methods use it, as the folder for the batch
        /// file and as the root path that stays active.
        /// </summary>
        private string directorydSPACERoot;

        public ConfigurationDesk()
        {
            //Get Path of selected installation directory
            directorydSPACERoot = PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR");
            // Every exception here is caught, so construction goes on even when the session
            // manager directory cannot be registered; the message, any inner message and the stack
            // trace are logged.
            try
            {
                AssemblyResolve.AddSessionManagerDirectory();
            }
            catch (Exception ex)
            {
                torneTec.SetupGen.Logging.Logger.Instance.LogWarningMessage("SessionManager not initialized! Reason: " + ex.Message);
                if (ex.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage(ex.InnerException.Message);
                }
                Logger.Instance.LogWarningMessage(ex.StackTrace);
            }
        }

        public void CreateCommandPromptBatch()
        {
            // The catch only records the failure; the exception thrown afterwards carries a fixed
            // text, so the original message survives only in the log.
            bool failed = false;
            string pathBasedOnOldCD = this.directorydSPACERoot;
            Logger.Instance.LogTraceMessage("torneTec_ROOT = " + pathBasedOnOldCD);
            try
            {
                // When the root directory does not exist, nothing is written and no error is
                // raised.
                if (Directory.Exists(pathBasedOnOldCD))
                {
                    Logger.Instance.LogTraceMessage("torneTec_ROOT exists");
                    // The false argument overwrites any existing CFD_vars.bat instead of appending
                    // to it.
                    using (StreamWriter writer = new StreamWriter(Path.Combine(pathBasedOnOldCD, "CFD_vars.bat"), false, Encoding.Default))
                    {
                        writer.WriteLine("@echo off");
                        writer.WriteLine("set TORNETEC_ROOT=" + pathBasedOnOldCD);
                        writer.WriteLine("set DSaddPath=");
                        // The backslash before the closing quote makes the test match only a
                        // folder. With root C:\X the next line gives
                        // PATH=C:\X\SCALEXIO\bin;<previous PATH>, and the helper variable is then
                        // cleared.
                        writer.WriteLine("if exist \"%TORNETEC_ROOT%\\SCALEXIO\\bin\\\" set DSaddPath=%DSaddPath%%TORNETEC_ROOT%\\SCALEXIO\\bin;");
                        writer.WriteLine("set PATH=%DSaddPath%%PATH%");
                        writer.WriteLine("set DSaddPath=");
                        writer.WriteLine("echo.");
                        writer.WriteLine("echo This shell can only be used to build for platforms DS1203, DS1403, and SCALEXIO.");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage(ex.Message);
                failed = true;
            }
            if(failed)
            {
                throw new Exception("CreateCommandPromptBatch");
            }
        }

        public void DeactivateOldCFD()
        {
            string pathBasedOnOldCD = this.directorydSPACERoot;
            // Declared dynamic so the members of the reflected type can be called without a
            // compile-time reference.
            dynamic configurationChangeDynamic = null;

            try
            {
                configurationChangeDynamic = GetConfigurationChange();  //got internal typ ConfigurationChange via reflection
            }
            catch (Exception ex)
            {
                torneTec.SetupGen.Logging.Logger.Instance.LogWarningMessage("Problem while initializing InstallationManagerAPI! Reason: " + ex.Message);
                if (ex.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage(ex.InnerException.Message);
                }
                Logger.Instance.LogWarningMessage(ex.StackTrace);
            }
            try
            {
                // If the lookup above failed, the variable is still null and this access throws;
                // the catch below logs it, so the method does not throw.
                dynamic foundInstallations = configurationChangeDynamic.Installations;
                if (foundInstallations != null)    //If installations in old state are found
                {
                    // The two checks below test different type names, so at most one of them
                    // deactivates a given installation.
                    foreach (var installation in foundInstallations)    //Check all installations
                    {
                        //Active ConfigurationDesk installations with another root path
                        if (installation.TypeName.ToString() == "ConfigurationDeskImpl" &&
                            installation.IsActive &&
                            !installation.RootPath.Equals(pathBasedOnOldCD))
                        {
                            // A ConfigurationDesk installation is kept only when its root path
                            // equals the stored root exactly.
                            Logger.Instance.LogTraceMessage(String.Format("Deactivate active ConfigurationDesk installation at: {0}", installation.RootPath));
                            installation.Deactivate();
                        }

                        //Active RCP and HIL Software installations older than 23.1
                        if (installation.TypeName.ToString() == "RCP_HIL" &&
                            installation.IsActive &&
                            new Version(installation.Version).CompareTo(new Version(23, 1)) < 0)
                        {
                            // The version text is parsed into a Version: 22.2 is below 23.1 and
                            // gets deactivated, while 23.1 itself is kept. Text that Version
                            // cannot parse throws and ends the loop.
                            Logger.Instance.LogTraceMessage(String.Format("Deactivate active RCP and HIL Software installation at: {0}", installation.RootPath));
                            installation.Deactivate();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception stops the loop at that installation; deactivations already done
                // remain.
                Logger.Instance.LogWarningMessage("Problem while deactivating active installations! Reason: " + ex.Message);
                if (ex.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage(ex.InnerException.Message);
                }
                Logger.Instance.LogWarningMessage(ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the installation manager API assembly from the 64-bit common files folder, builds
        /// the internal ApiAccess through its non-public constructor, sets ForceAccess to true on
        /// it through the IApiAccess property, and then calls the static non-public
        /// RecreateInstance of ConfigurationChange. A missing file makes LoadFrom throw, while a
        /// missing type only turns the later steps into null.
        /// </summary>
        private static object GetConfigurationChange()
        {
            string installationManagerFullPath = Path.Combine(
            PropertyStore.GlobalProperties.GetProperty("CommonFiles64Folder"),
                "torneTec/InstallationManager/bin/torneTec.InstallationManager.API.dll");

            Assembly installationManagerAssamby = Assembly.LoadFrom(installationManagerFullPath);
            Type apiAccessType = installationManagerAssamby.GetType("torneTec.InstallationManager.API.Internal.ApiAccess");
            Type iApiAccessType = installationManagerAssamby.GetType("torneTec.InstallationManager.API.Internal.IApiAccess");

            // Create an instance of the internal ApiAccess class
            var apiAccessInstanceInstance = apiAccessType?.Assembly.CreateInstance(
                apiAccessType?.FullName, false,
                BindingFlags.Instance | BindingFlags.NonPublic,
                null, null, null, null);

            // Set the property 'ForceAccess' of typ bool of the internal typ IApiAccess
            iApiAccessType?.GetProperty("ForceAccess")?.SetValue(apiAccessInstanceInstance, true);

            //Get installations, activate and deactivate installations
            var configurationChangeInstance = installationManagerAssamby
                .GetType("torneTec.InstallationManager.API.ConfigurationChange")
                ?.InvokeMember(
                "RecreateInstance",
                    BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.InvokeMethod,
                null, null, null);

            // Null when the ConfigurationChange type or its result is missing.
            return configurationChangeInstance;
        }
    }
}
