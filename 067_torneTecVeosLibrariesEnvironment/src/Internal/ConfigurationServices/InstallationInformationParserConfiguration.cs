using System;
using System.IO;
using System.Reflection;
using torneTec.Veos.Libraries.EnvironmentManager.Properties;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices
{
    /// <summary>
    /// Vehicle Dynamics Standard Specific Installation Information Parser Configuration
    /// This class encapsulates configuration properties required for parsing information provided by the Vehicle Dynamics Standard installer library
    /// 
    /// This class is a singleton class and therefore is not publicly available.
    /// </summary>
    internal sealed class InstallationInformationParserConfiguration
    {
        #region Private Members
        private string installationConfigurationFile = String.Empty;
        private string installationConfigurationSchema = String.Empty;
        #endregion

        // Singleton implementation Begin
        #region Singleton Members
        private static InstallationInformationParserConfiguration instance = null;
        private static object sync_root = new Object();

        /// <summary>
        /// Created lazily under sync_root on first access, so concurrent first calls still share
        /// one instance; the instance lives for the rest of the process.
        /// </summary>
        public static InstallationInformationParserConfiguration SingleInstance
        {
            get
            {
                lock(sync_root)
                {
                    if (instance == null)
                    {
                        instance = new InstallationInformationParserConfiguration();
                    }
                }

                return instance;
            }
        }
        #endregion
        // Singleton implementation End

        #region Properties
        public string InstallationConfigurationFile
        {
            get
            {
                return installationConfigurationFile;
            }

            set
            {
                installationConfigurationFile = value;
            }
        }

        public string InstallationConfigurationSchema
        {
            get
            {
                return installationConfigurationSchema;
            }

            set
            {
                installationConfigurationSchema = value;
            }
        }
        #endregion

        #region Construction & Destruction
        // private Construction of the singleton object
        private InstallationInformationParserConfiguration()
        {
            // Paths are computed once here, so a later change of the working directory does not
            // move them unless CreateDefaultConfiguration is called again.
            CreateDefaultConfiguration();
        }
        #endregion
        
        #region Configuration
        /// <summary>
        /// Initialize the preferences with default values.
        /// </summary>
        public void CreateDefaultConfiguration()
        {
            // Read Resource Strings from resx file(s)
            String installationSetRootName = Resources.InstallationSetRootName;
            String installationSetInfoName = Resources.InstallationSetInfoName;
            String installationSetInstanceFileName = Resources.InstallationSetInstanceFileName;

            String installationSetDefinitionRootName = Resources.InstallationSetDefinitionRootName;
            String installationSetSchemaFileName = Resources.InstallationSetSchemaFileName;

            // Falls back to the working directory when there is no entry assembly, for example
            // when hosted by unmanaged code or a test runner.
            string currentDirectory = System.Environment.CurrentDirectory;

            if (Assembly.GetEntryAssembly() != null)
            {
                // Location is the assembly file path, not a directory; GetDirectoryName strips
                // the file name.
                currentDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }
            
            // This implementation is required because of the sub-folder structure within client applications
            // Goes one level above the executable's folder, because client applications run from a
            // sub-folder of the installation root.
            DirectoryInfo directoryOneUp = Directory.GetParent(currentDirectory);

            if (directoryOneUp != null)
            {
                currentDirectory = directoryOneUp.FullName;
            }
            else
            {
                // GetParent returns null at a drive root; appending ".." keeps a usable path there
                // instead of throwing.
                currentDirectory = Path.Combine(currentDirectory, "..");
            }


            // Create installation information configuration and schema file names
            string installationInformationConfigurationPath = Path.Combine(currentDirectory, installationSetRootName, installationSetInfoName);
            InstallationConfigurationFile = Path.Combine(installationInformationConfigurationPath, installationSetInstanceFileName);

            string installationInformationSchemaPath = Path.Combine(currentDirectory, installationSetDefinitionRootName, installationSetSchemaFileName);
            // installationInformationSchemaPath is already rooted at currentDirectory, so
            // Path.Combine returns it unchanged.
            InstallationConfigurationSchema = Path.Combine(currentDirectory, installationInformationSchemaPath);
        }

        /// <summary>
        /// Determines whether the installation information configuration matches its expectation or not.
        /// 
        /// If the configuration has not been initialized by reading configuration files then the default values are checked
        /// If the configuration has been loaded by reading configuration files then the loaded configuration is checked for validity
        /// </summary>
        /// <returns>'True' if the installation information configuration matches its expectation, 
        /// otherwise 'false'.</returns>
        public bool IsValid()
        {
            // General check of validity 
            if (!File.Exists(InstallationConfigurationFile))
            {
                return false;
            }
            
            // Both the instance file and the schema must exist; any missing file makes the
            // configuration invalid.
            if(!File.Exists(InstallationConfigurationSchema))
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
