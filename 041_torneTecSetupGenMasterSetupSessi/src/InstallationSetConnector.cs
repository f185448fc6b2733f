/*
 * Reports whether the installation set matching a product code is inactive, using a session
 * manager. ResolveAssemblies must run first: it registers the installation manager folder for
 * assembly resolution and marks the connector initialized only if that folder exists. The session
 * manager is created and initialized on first use, then cached. Outcomes are reported through
 * LogMessage.
 */
using torneTec.SetupGen.MasterSetup.Helper.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper.InstallationManager;
using torneTec.SessionManager;
using torneTec.SessionManager.Initialization;
using torneTec.SessionManager.Interfaces;
using System;
using System.IO;
using System.Threading.Tasks;

namespace torneTec.SetupGen.MasterSetup.SessionManagerAdapter
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets callers in another application domain use this
    /// instance by reference.
    /// </summary>
    public class InstallationSetConnector : MarshalByRefObject, IInstallationSetConnector
    {
        /// <summary>
        /// The Log summary message after methods are performed 
        /// </summary>
        public string LogMessage { get; set; }

        /// <summary>
        /// True, if InstallationSetConnector is initialized
        /// </summary>
        private bool IsInitialized { get; set; }

        private ISessionManager InstallationManager
        {
            get
            {
                if (installationManager == null)
                {
                    // Result blocks until the factory task ends and wraps its failures in an
                    // AggregateException, which is why the catch below also reports the inner
                    // exception.
                    installationManager = Task.Run(() => SessionManagerFactory.CreateInstance()).Result;
                    installationManager.Initialize();
                }
                return installationManager;
            }
        }
        private ISessionManager installationManager = null;

        /// <summary>
        /// Resolving the SessionManager object assembly 
        /// </summary>
        public void ResolveAssemblies()
        {
            var installationManagerFolder = global::torneTec.SetupGen.MasterSetup.Helper.InstallationManager.InstallationManager.GetInstallationManagerFolder();
            if (Directory.Exists(installationManagerFolder))
            {
                AssemblyResolve.AddDirectory(installationManagerFolder, true);
                // The flag stays false when the folder is missing, so every later check fails with
                // a message.
                this.IsInitialized = true;
            }
        }

        /// <summary>
        /// Check that the current product to install is located in an active (desired state) installation set
        /// </summary>
        /// <returns>true, if the installation set is not active; false, if it is active, not found or the check failed</returns>
        public bool IsInActiveInstallationSet(Guid mainProductCode)
        {
            bool inactive = false;
            try
            {
                if (IsInitialized == false)
                {
                    throw new InvalidOperationException(String.Format("SessionManager is not yet installed."));
                }
                foreach(var installationSet in this.InstallationManager.InstallationSets)
                {
                    // An unparseable GUID string throws here, ending the check with false.
                    var guidInstallationSet = new Guid(installationSet.GUID);
                    if (guidInstallationSet.Equals(mainProductCode))
                    {
                        // A matching set with IsActive false yields true; if no set matches, the
                        // result stays false.
                        inactive = installationSet.IsActive == false;
                        break;
                    }                    
                }
            }
            catch (Exception exc)
            {
                if (exc.InnerException != null)
                {
                    LogMessage = String.Format("Could not check active installation! Reason: {0} Further Reason: {1}", exc.Message, exc.InnerException.Message);
                }
                else
                {
                    LogMessage = String.Format("Could not check active installation! Reason: {0}", exc.Message);
                }
                // Failure returns the same false as an active set, so only LogMessage tells them
                // apart.
                return false;
            }
            LogMessage = String.Format("Ok - Returning inactive = {0}", inactive);
            return inactive;
        }
    }
}
