using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules
{
    /// <summary>
    /// gives back the Paramdef, depending on the used epd version
    /// </summary>
    public static class EpdParamDef
    {
        /// <summary>
        /// gives back the EpdParamDef package name, for naming the transfered modules
        /// </summary>
        public static string GetParamDef(EpdVersion version)
        {
            // Throws KeyNotFoundException for a version missing from the mapping below.
            return VersionFilenameMapping[version];
        }

        /// <summary>
        /// The names are matched as substrings of a module's definition filename, in the enum's
        /// order, so no name here should contain another.
        /// </summary>
        private static readonly Dictionary<EpdVersion, string> VersionFilenameMapping = new Dictionary<EpdVersion, string>
        {
            {EpdVersion.ViVa32, "torneTec_EcuCParamDef_ViVa_3.2.arxml"},
            {EpdVersion.Fmi2_32, "torneTec_EcuCParamDef_FMI2_3.2.arxml"},
            {EpdVersion.Fmi3_32, "torneTec_EcuCParamDef_FMI3_3.2.arxml"},

            {EpdVersion.ViVa33, "torneTec_EcuCParamDef_ViVa_3.3.arxml"},
            {EpdVersion.Fmi2_33, "torneTec_EcuCParamDef_FMI2_3.3.arxml"},
            {EpdVersion.Fmi3_33, "torneTec_EcuCParamDef_FMI3_3.3.arxml"},
        };
    }
}
