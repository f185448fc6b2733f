using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules
{
    /// <summary>
    /// Information about an imported module configuration.
    /// </summary>
    public class ImportedModuleInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportedModuleInfo"/> class.
        /// </summary>
        /// <param name="moduleConfig">Imported module configuration values.</param>
        public ImportedModuleInfo(IEcucModuleConfigurationValues moduleConfig)
        {
            // Kept so callers can reach the configuration that the other two properties were
            // derived from.
            ModuleConfig = moduleConfig;

            // The EPD version comes from the same call that decides UsesTornetecEpd, so both
            // properties always describe one reading of the configuration.
            UsesTornetecEpd = ModuleMigration.UsesTornetecEpd(moduleConfig, true, out EpdVersion epdVersion);

            // The new file name is looked up from the detected version; an undetected version is
            // passed on unchanged to the lookup.
            NewEpdFile = EpdNewParamDef.GetNewParamDef(epdVersion);
        }

        /// <summary>
        /// Gets the imported module configuration values.
        /// </summary>
        public IEcucModuleConfigurationValues ModuleConfig { get; }

        /// <summary>
        /// Specifies whether the module definition uses an parameter definition file shipped with the installed torneTec SystemDesk.
        /// If not, it uses an parameter definition file delivered as part of a .epd file.
        /// </summary>
        public bool UsesTornetecEpd { get; }

        /// <summary>
        /// Imported EPD file name corressponding to the new version.
        /// </summary>
        public string NewEpdFile { get; }
    }
}
