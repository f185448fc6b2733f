/*
 * Links torneTec product installations to MATLAB installations by late-binding to an
 * InstallationManager API assembly that is loaded from the common files folder at run time. A
 * static constructor registers the SessionManager directory for assembly resolution before the
 * type is first used. Each public method checks the installation root, gets a configuration-change
 * object through reflection, and then drives its MatlabIntegrations collection with dynamic calls:
 * add the newest preferred MATLAB, add every supported MATLAB, or remove the links for that root.
 * Failures are logged with the inner message and stack trace and reported as a false return
 * instead of being thrown.
 */
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Logging;
using System;
using System.Collections;
using System.IO;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class MatlabConfiguration
    {
        /// <summary>
        /// Runs once, before the first use of the type. The exception is caught so that a failed
        /// registration is only logged; an exception leaving a static constructor would make the
        /// whole type unusable through TypeInitializationException.
        /// </summary>
        static MatlabConfiguration()
        {
            try
            {
                torneTec.SessionManager.Initialization.AssemblyResolve.AddSessionManagerDirectory();
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage("SessionManager initialization error! Reason: " + e.Message);
                if (e.InnerException != null)
                {
                    Logger.Instance.LogErrorMessage(e.InnerException.Message);
                }
                Logger.Instance.LogErrorMessage(e.StackTrace);
            }
        }


        // configures the newest installed MATLAB to product assembly bindings
        public bool ConfigureNewestPreferredMatlabForProduct(string tornetecInstallationRoot)
        {

            var trimChar = new[] { '\\' };
            var configurationIsValid = true;

            // A null or empty root fails at once, before any assembly is loaded.
            if (string.IsNullOrEmpty(tornetecInstallationRoot))
            {
                Logger.Instance.LogErrorMessage($"Parameter must not be null or empty");
                return false;
            }

            try
            {
                // Unlike the other two public methods, this one does not trim trailing backslashes
                // from the root, so the path reaches the API exactly as it was given.
                dynamic configurationChange = GetConfigurationChange();

                Logger.Instance.LogTraceMessage("Start configuring newest preferred MATLAB for installation <" + tornetecInstallationRoot + ">");

                // Only the product root is passed to this one-argument Add overload, so this code
                // does not choose which MATLAB gets bound.
                configurationChange.MatlabIntegrations.Add(tornetecInstallationRoot);

                Logger.Instance.LogTraceMessage("Finished configuring newest preferred MATLAB for installation <" + tornetecInstallationRoot + ">");
            }
            catch (Exception e) 
            {
                // Errors are logged in three parts (message, inner message if present, stack
                // trace) and turned into a false return value.
                Logger.Instance.LogErrorMessage("Could not configurure newest preferred MATLAB. Reason: " + e.Message);
                if (e.InnerException != null)
                {
                    Logger.Instance.LogErrorMessage(e.InnerException.Message);
                }
                Logger.Instance.LogErrorMessage(e.StackTrace);
                configurationIsValid = false;
            }

            return configurationIsValid;
        }


        // configures all compatible MATLABS found in XML 
        public bool AddAllCompatibleMatlabConnectionsForProduct(string tornetecInstallationRoot)
        {

            var trimChar = new[] { '\\' };
            var configurationIsValid = true;

            if (string.IsNullOrEmpty(tornetecInstallationRoot))
            {
                Logger.Instance.LogErrorMessage($"Parameter must not be null or empty");
                return false;
            }

            // TrimEnd removes every trailing backslash, so "C:\Prod\\" becomes "C:\Prod" before it
            // is used in the support, CanAdd and Add calls.
            tornetecInstallationRoot = tornetecInstallationRoot.TrimEnd(trimChar);
            Logger.Instance.LogTraceMessage("Start adding MATLAB Integrations to Product in: <" + tornetecInstallationRoot + ">");

            try
            {
                dynamic configurationChange = GetConfigurationChange();

                // Iterates the MATLAB installations that the configuration object reports. An
                // empty collection leaves the result true with nothing added.
                foreach (var matlabInstallation in configurationChange.MatlabInstallations)
                {
                    Logger.Instance.LogTraceMessage(string.Format("Checking MATLAB installation on system: <{0}>", matlabInstallation.RootPath));
                    // Support is tested by comparing the result's ToString text with "Supported".
                    // Any other value skips that installation and only logs a trace.
                    if (
                        configurationChange.MatlabIntegrations.GetMatlabVersionSupport(tornetecInstallationRoot, matlabInstallation.RootPath).ToString() == "Supported")
                    {
                        Logger.Instance.LogTraceMessage(string.Format("Adding MATLAB installation on system: <{0}> to torneTec Setup <{1}>", matlabInstallation.RootPath, tornetecInstallationRoot));
                        // Add all compatible MATLAB installations
                        if (configurationChange.MatlabIntegrations.CanAdd(tornetecInstallationRoot, matlabInstallation.RootPath))
                        {
                            configurationChange.MatlabIntegrations.Add(tornetecInstallationRoot, matlabInstallation.RootPath, false);
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage(string.Format("Could not add MATLAB installation: <{0}> to torneTec Setup <{1}>", matlabInstallation.RootPath, tornetecInstallationRoot));
                        }
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("MATLAB version not supported.");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage("Could not add MATLAB connection. Reason: " + e.Message);
                if (e.InnerException != null)
                {
                    Logger.Instance.LogErrorMessage(e.InnerException.Message);
                }
                Logger.Instance.LogErrorMessage(e.StackTrace);
                // A failure part-way through the loop leaves the installations already added in
                // place and returns false.
                configurationIsValid = false;
            }
            
            return configurationIsValid;
        }


        // removes all compatible MATLAB connections
        public bool RemoveMatlabConnectionsForProduct(string tornetecInstallationRoot)
        {
            
            var trimChar = new[] { '\\' };
            var configurationIsValid = true;

            if (string.IsNullOrEmpty(tornetecInstallationRoot))
            {
                Logger.Instance.LogErrorMessage($"Parameter must not be null or empty");
                return false;
            }

            tornetecInstallationRoot = tornetecInstallationRoot.TrimEnd(trimChar);
            Logger.Instance.LogTraceMessage("Removing MATLAB Integrations from Product : <" + tornetecInstallationRoot + ">");

            try
            {
                dynamic configurationChange = GetConfigurationChange();
                dynamic matlabIntegrations = configurationChange.MatlabIntegrations;
                // The integrations are copied into a separate list first. The loop below can then
                // call Remove without changing the collection it is enumerating.
                var matlabInstallations = new ArrayList();

                foreach (var matlabModuleIntegration in matlabIntegrations)
                {
                    matlabInstallations.Add(matlabModuleIntegration);
                }

                foreach (dynamic matlabInstallation in matlabInstallations)
                {
                    // Both sides are trimmed of trailing backslashes and compared
                    // case-insensitively, so an integration rooted at "c:\prod\" matches a
                    // requested "C:\Prod".
                    if (matlabInstallation.Installation.RootPath.TrimEnd(trimChar).Equals(tornetecInstallationRoot,StringComparison.OrdinalIgnoreCase))
                    {
                        Logger.Instance.LogInfoMessage(string.Format("Remove MATLAB connection Matlab Root: <{0}> from torneTec Installation Root: <{1}>", matlabInstallation.Matlab.RootPath, matlabInstallation.Installation.RootPath));
                        // Removal passes the integration's own installation and MATLAB objects
                        // back to Remove, not path strings.
                        configurationChange.MatlabIntegrations.Remove(matlabInstallation.Installation, matlabInstallation.Matlab);
                    }
                }
            }
            catch(Exception e)
            {
                Logger.Instance.LogErrorMessage("Could not remove MATLAB connection. Reason: " + e.Message);
                if (e.InnerException != null)
                {
                    Logger.Instance.LogErrorMessage(e.InnerException.Message);
                }
                Logger.Instance.LogErrorMessage(e.StackTrace);
                configurationIsValid = false;
            }
            
            return configurationIsValid;
        }

      
        // Helper function to create an IApi access object.
        static private object GetConfigurationChange()
        {
            // The API assembly path is built from the global CommonFiles64Folder property plus a
            // fixed relative path under torneTec/InstallationManager/bin.
            var installmanagerAssemblyLocation = Path.Combine(DataStores.PropertyStore.GlobalProperties.GetProperty("CommonFiles64Folder"), @"torneTec/InstallationManager/bin/torneTec.InstallationManager.API.dll");
            // Any load failure throws here and is caught by the calling method's catch block.
            var apiAssembly = System.Reflection.Assembly.LoadFrom(installmanagerAssemblyLocation);
            var apiAccess = apiAssembly.GetType("torneTec.InstallationManager.API.Internal.ApiAccess");
            var iApiAccess = apiAssembly.GetType("torneTec.InstallationManager.API.Internal.IApiAccess");

            // Creates ApiAccess through its non-public instance constructor with no arguments. If
            // the type is not found, the null-conditional operators leave objectAccess null
            // instead of throwing.
            var objectAccess = apiAccess?.Assembly.CreateInstance(
                                apiAccess?.FullName,
                                false,
                                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                                null,
                                null,
                                null,
                                null);
            // ForceAccess is set to true on the access object before ConfigurationChange is
            // requested. A missing interface or property is silently skipped.
            iApiAccess?.GetProperty("ForceAccess")?.SetValue(objectAccess, true);
           
            // Calls the non-public static RecreateInstance with no arguments. If the
            // ConfigurationChange type is absent, the result is null. The callers' later dynamic
            // member access on null then throws RuntimeBinderException, which their catch blocks
            // log as a failure.
            var configurationChange = apiAssembly.GetType("torneTec.InstallationManager.API.ConfigurationChange")?.InvokeMember("RecreateInstance",
                                                                   System.Reflection.BindingFlags.InvokeMethod |
                                                                   System.Reflection.BindingFlags.NonPublic |
                                                                   System.Reflection.BindingFlags.Static,
                                                                   null, null, null);
            // The result is typed as object, so callers hold it as dynamic and resolve every
            // member at run time.
            return configurationChange;
        }
    }
}
