using System;
using torneTec.Veos.Libraries.EnvironmentManager.Internal;
using torneTec.Veos.Libraries.EnvironmentManager.Properties;
using torneTec.Veos.Libraries.EnvironmentManager.Exceptions;
using System.IO;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices
{
    public class InstallationInformationProvider : IInstallationInformation
    {
        /// <summary>
        /// The name of the component that is handled by this class.
        /// </summary>
        private const String ComponentName = "InstallationInformation";

        /// <summary>
        /// Stored information about the current product context to which this very assembly instance is assigned.
        /// </summary>
        private readonly IProduct currentProduct;

        /// <summary>
        /// Stored information about the installation set instance file of the assigned installation set.
        /// </summary>
        private readonly String installationSetInstanceFile;

        /// <summary>
        /// Stored information about the installation set instance id of the assigned installation set.
        /// </summary>
        private readonly Guid installationSetInstanceGuid;

        /// <summary>
        /// The singleton instance of the installation information provider.
        /// </summary>
        private static IInstallationInformation instance = null;

        /// <summary>
        /// Thread-safe lock object.
        /// </summary>
        private static readonly object Syncroot = new Object();

        /// <summary>
        /// Gets the Singleton instance of the <see cref="InstallationInformationProvider"/> class.
        /// </summary>
        /// <value>The Singleton instances</value>
        /// <remarks>
        /// The access of the installation information has to be within a try catch clause.
        /// </remarks>
        public static IInstallationInformation Instance
        {
            get
            {
                lock (Syncroot)
                {
                    if (instance == null)
                    {
                        // Create can throw. In that case instance stays null, so the next access
                        // tries to create the provider again.
                        instance = Create();
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// Gets the file name with path of the connected installation set configuration file.
        /// </summary>
        /// <value>
        /// The installation set configuration file name with path.
        /// </value>
        public String InstallationSetInstanceFile
        {
            get
            {
                lock (Syncroot)
                {
                    // The file is checked for existence on every read, not just at creation. If
                    // the file is later deleted, the getter starts throwing.
                    EnvironmentManager.ThrowExceptionIfFalse(ComponentName, File.Exists(installationSetInstanceFile));
                    return installationSetInstanceFile;
                }
            }
        }

        /// <summary>
        /// Gets the GUID of the connected installation set.
        /// </summary>
        /// <value>
        /// The installation set GUID.
        /// </value>
        public Guid InstallationSetInstanceGuid
        {
            get
            {
                lock (Syncroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ComponentName, installationSetInstanceGuid != Guid.Empty);
                    return installationSetInstanceGuid;
                }
            }
        }

        /// <summary>
        /// Gets the current product context of the assigned installation set.
        /// </summary>
        /// <value>
        /// The product context of the assigned installation set.
        /// </value>
        public IProduct CurrentProduct
        {
            get
            {
                lock (Syncroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ComponentName, currentProduct != null);
                    return currentProduct;
                }
            }
        }

        /// <summary>
        /// Creates the component instance.
        /// </summary>
        /// <returns>
        /// A installation information instance, initialized and connected to a specific installation set.
        /// Null, if no connection had been established.
        /// </returns>
        /// <exception cref="EnvironmentManagerException">.</exception>
        internal static IInstallationInformation Create()
        {
            // When the option is disabled this returns null instead of throwing, and Instance
            // keeps calling Create until the option is enabled.
            if (EnvironmentManagerOptions.Default.EnableInstallationSetInformationProvider)
            {
                try
                {
                    if (InstallationInformationParserConfiguration.SingleInstance.IsValid())
                    {
                        // Find installation configuration file.
                        string installationSetInstanceFile = InstallationInformationParserConfiguration.SingleInstance.InstallationConfigurationFile;

                        // Parse installation set instance information.
                        IInstallationInformationParser parser = InstallationInformationParser.CreateInstallationInformationParser();

                        // Retrieve installation set instance id.
                        Guid installationSetInstanceId = parser.GetInstallationUniqueId();
                        // An empty GUID is treated as "no installation set found", which is why
                        // the getter also rejects Guid.Empty.
                        if (Guid.Empty == installationSetInstanceId)
                        {
                            throw new EnvironmentManagerException(Resources.InstallationInformationProvider_Create_InitializationError + Resources.InstallationInformationProvider_Create_IdNotFound);
                        }

                        // Retrieve product context.
                        IProduct product = parser.GetProductContext();
                        if (product == null)
                        {
                            throw new EnvironmentManagerException(Resources.InstallationInformationProvider_Create_InitializationError + Resources.InstallationInformationProvider_Create_ProductUnknown);
                        }

                        // Create installation information instance.
                        return new InstallationInformationProvider(installationSetInstanceFile, installationSetInstanceId, product);
                    }
                    // Reached when the parser configuration is not valid.
                    throw new EnvironmentManagerException(Resources.InstallationInformationProvider_Create_InitializationError + Resources.InstallationInformationProvider_InstallationSetNotFound);
                }
                catch (Exception exception)
                {
                    // Every failure is logged with its original detail and then replaced by a
                    // generic "unexpected" exception. This includes the specific exceptions thrown
                    // just above, so the caller only receives the generic message.
                    ErrorLogger.Default.HandleException(exception);
                    throw new EnvironmentManagerException(Resources.InstallationInformationProvider_Create_InitializationError + Resources.InstallationInformationProvider_Create_UnexpectedException);
                }
            }
            return null;
        }

        /// <summary>
        /// This method uninstall previously created singleton instance.
        /// </summary>
        public static void ResetInstance()
        {
            // Only clears the cached reference. The next Instance access runs Create again and
            // reads the installation set again.
            lock (Syncroot)
            {
                instance = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationInformationProvider"/> class.
        /// </summary>
        /// <param name="installationSetInstanceFile">The installation set configuration file.</param>
        /// <param name="installationSetInstanceId">The installation set GUID.</param>
        /// <param name="product">The product context which was assigned to the installation set instance.</param>
        private InstallationInformationProvider(String installationSetInstanceFile, Guid installationSetInstanceId, IProduct product)
        {
            this.installationSetInstanceFile = installationSetInstanceFile;
            this.installationSetInstanceGuid = installationSetInstanceId;
            this.currentProduct = product;
        }
    }
}
