using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules
{
    /// <summary>
    /// gives back the new transfered Paramdef, depending on the used epd version
    /// </summary>
    public static class EpdNewParamDef
    {
        /// <summary>
        /// Read once from the settings when the type is first used; later changes to the settings
        /// are not seen.
        /// </summary>
        internal static readonly string Viva = EcuConfigurationSettings.Default.DefaultDefinitionFilename;
        internal static readonly string Fmi2 = EcuConfigurationSettings.Default.DefaultFmi2DefinitionFilename;
        internal static readonly string Fmi3 = EcuConfigurationSettings.Default.DefaultFmi3DefinitionFilename;

        /// <summary>
        /// Versions 3.2 and 3.3 of a family map to the same current file, so both are moved to one
        /// definition file.
        /// </summary>
        private static readonly Dictionary<EpdVersion, string> Mapping = new Dictionary<EpdVersion, string>
        {
            {EpdVersion.ViVa32, Viva},
            {EpdVersion.Fmi2_32, Fmi2},
            {EpdVersion.Fmi3_32, Fmi3},
            {EpdVersion.ViVa33, Viva},
            {EpdVersion.Fmi2_33, Fmi2},
            {EpdVersion.Fmi3_33, Fmi3},
        };

        /// <summary>
        /// gives back the EpdNewParamDef package name, for naming the transfered modules
        /// </summary>
        public static string GetNewParamDef(EpdVersion version)
        {
            // Throws KeyNotFoundException for a version missing from the mapping.
            return Mapping[version];
        }
    }
}
