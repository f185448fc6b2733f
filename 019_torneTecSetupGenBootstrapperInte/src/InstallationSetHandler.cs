/*
 * Connects the bootstrapper to the installation manager and switches on the installation set whose
 * root folder matches a given path. The constructor first tries to register the session manager's
 * directory for assembly resolution. ActivateInstallationSet then gets a configuration object
 * through GetConfigurationChange, which loads the installation manager API from a fixed path and
 * calls it by reflection. Each installation it lists is compared with the requested root. Results
 * and failures are reported through the shared Logger rather than thrown to the caller.
 */
using System;
using System.Reflection;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class InstallationSetHandler
    {
        /// <summary>
        /// A failed registration is only logged as warnings (message, inner message, stack trace),
        /// so the object is always constructed and ActivateInstallationSet is still attempted
        /// afterwards.
        /// </summary>
        public InstallationSetHandler()
        {
            try
            {
                torneTec.SessionManager.Initialization.AssemblyResolve.AddSessionManagerDirectory();
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage("SessionManager not initialized! Reason: " + e.Message);
                if (e.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage(e.InnerException.Message);
                }
                Logger.Instance.LogWarningMessage(e.StackTrace);
            }
        }

        /// <summary>
        /// Returns true when a matching installation is already active or becomes active after
        /// Activate. It returns false for a null or empty root, for no match, or when any exception
        /// is thrown.
        /// </summary>
        public bool ActivateInstallationSet(string tornetecInstallationRoot)
        {
            bool activationWorks = false;
            bool foundInstallationSet = false;
            if (String.IsNullOrEmpty(tornetecInstallationRoot))
                {
                    Logger.Instance.LogWarningMessage("Parameter must not be null or empty");
                    return false;
                }

            // remove any trailing back-slashes
            tornetecInstallationRoot = tornetecInstallationRoot.TrimEnd(new Char[] { '\\' });

            // Everything from loading the API to activating runs in this block. A missing
            // assembly, a missing type, or a null configuration object (the ?. calls yield null,
            // so reading Installations on it throws) all end in the catch below.
            try
            {    
                dynamic configurationChange = GetConfigurationChange();
                foreach (var element in configurationChange.Installations)
                {
                    // Both sides lose their trailing backslashes before the case-insensitive
                    // compare, so an entry "C:\Tools\" matches a request of "c:\tools\\". The loop
                    // keeps going after a match, and activationWorks is only ever set to true
                    // inside it.
                    if (String.Equals(element.RootPath.TrimEnd(new Char[] { '\\' }), tornetecInstallationRoot, StringComparison.OrdinalIgnoreCase))
                    {
                        foundInstallationSet = true;
                        if (!element.IsActive)
                        {
                            Logger.Instance.LogTraceMessage("Start activating installation: <"+ tornetecInstallationRoot +">");
                            // Activate via new ICS Api
                            element.Activate("");
                            // IsActive is read again after Activate, because the call's effect is
                            // judged by that property and not by a return value.
                            if (element.IsActive)
                            {
                                Logger.Instance.LogTraceMessage("Activation succeeded: <" + tornetecInstallationRoot + ">");
                                activationWorks = true;
                            }
                            else
                            {
                                Logger.Instance.LogErrorMessage("Installation <" + tornetecInstallationRoot + "> not active after calling activate()!");
                            }
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage("Installation <" + tornetecInstallationRoot + "> is already active");
                            activationWorks = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage("Could not activate installation at: <" + tornetecInstallationRoot + ">. Reason: " + e.Message);
                if (e.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage(e.InnerException.Message);
                }
                Logger.Instance.LogWarningMessage(e.StackTrace);
                Logger.Instance.LogWarningMessage("see <torneTec_InstallationManagerLog_Bootstrapper.txt> for more details");
                // An exception overrides any success recorded earlier in the loop.
                activationWorks = false;
            }
            // If the exception came before any match, this not-found warning is logged in addition
            // to the exception warnings.
            if (!foundInstallationSet)
            {
                Logger.Instance.LogWarningMessage("Could not find installation at: <" + tornetecInstallationRoot + ">.");
                Logger.Instance.LogWarningMessage("see <" + System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
                    "\\torneTec\\InstallationManager\\torneTec_InstallationManagerLog_Bootstrapper.txt> for more details");
            }
            return activationWorks;
        }

        /// <summary>
        /// Returns the configuration object as dynamic, so every member used on it by the caller is
        /// bound at run time.
        /// </summary>
        private static dynamic GetConfigurationChange()
        {
            Assembly ICSApiDll = Assembly.LoadFrom(@"C:/Program Files/Common Files/torneTec/InstallationManager/bin/torneTec.InstallationManager.API.dll");
            Type apiAccessType = ICSApiDll.GetType("torneTec.InstallationManager.API.Internal.ApiAccess");
            Type iApiAccessType = ICSApiDll.GetType("torneTec.InstallationManager.API.Internal.IApiAccess");
            // Uses the non-public instance constructor of the access type, then sets its
            // ForceAccess property through the interface type's property info. If either type is
            // missing, the ?. chain skips these steps without throwing.
            object apiAcccessInstance = apiAccessType?.Assembly.CreateInstance(apiAccessType?.FullName, false, BindingFlags.Instance | BindingFlags.NonPublic, null, null, null, null);
            iApiAccessType?.GetProperty("ForceAccess")?.SetValue(apiAcccessInstance, true);

            Type configurationChangeType = ICSApiDll.GetType("torneTec.InstallationManager.API.ConfigurationChange");
            // Calls the non-public static RecreateInstance with no arguments. The result is null
            // when the type is not found.
            return configurationChangeType?.InvokeMember("RecreateInstance", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, null);
        }
    }
}
