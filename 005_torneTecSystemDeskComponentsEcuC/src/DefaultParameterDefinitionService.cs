using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Services;
using torneTec.SystemDesk.Core.WorkingDirectory;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager
{
    /// <summary>
    /// Service providing the default arxml files containing parameter definitions. 
    /// </summary>
    class DefaultParameterDefinitionService : IDefaultParameterDefinitionService
    {
        /// <summary>
        /// Returns the name of the parameter definition file. 
        /// </summary>
        /// <returns>Name of the arxml file containing the definition of the platform configuration</returns>
        public string DefaultParameterDefinitionFilename
        {
            get
            {
                // The setting may hold an installation directory macro; it is expanded against the
                // current installation on every read, so the returned path is never cached.
                return ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveInstallationDirMacro(EcuConfigurationSettings.Default.DefaultDefinitionFilename);
            }
        }

        public string DefaultFmi2ParameterDefinitionFilename
        {
            get
            {
                // Same macro expansion as the default definition, applied to the FMI 2 definition
                // file setting.
                return ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveInstallationDirMacro(EcuConfigurationSettings.Default.DefaultFmi2DefinitionFilename);
            }
        }

        public string DefaultFmi3ParameterDefinitionFilename
        {
            get
            {
                // Same macro expansion, applied to the FMI 3 definition file setting.
                return ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveInstallationDirMacro(EcuConfigurationSettings.Default.DefaultFmi3DefinitionFilename);
            }
        }

        /// <summary>
        /// Returns the Ecu configuration definition edition
        /// </summary>
        /// <returns>edition for the ecu configuration string</returns>
        public string DefaultEcucDefEdition
        {
            get
            {
                // Returned as stored in the settings, with no macro expansion.
                return EcuConfigurationSettings.Default.DefaultEcucDefEdition;
            }
        }
    }
}
