using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules
{
    /// <summary>
    /// gives back the defEcucEdition package, depending on the used epd version
    /// </summary>
    public static class EpdEcucDefEdition
    {
        /// <summary>
        /// gives back the EpdEcucDefEdition package name, for naming the transfered modules
        /// </summary>
        public static string GetEcucDefEdition(EpdVersion version)
        {
            // Throws KeyNotFoundException for a version missing from the mapping below.
            return VersionStringMapping[version];
        }

        /// <summary>
        /// Every version needs an entry here, otherwise detection of imported definitions throws.
        /// Each value is compared, ignoring case, with a module's definition edition.
        /// </summary>
        private static readonly Dictionary<EpdVersion, string> VersionStringMapping = new Dictionary<EpdVersion, string>
        {
            {EpdVersion.ViVa32, "3.2.0"},
            {EpdVersion.Fmi2_32, "3.2.0_FMI2"},
            {EpdVersion.Fmi3_32, "3.2.0_FMI3"},

            {EpdVersion.ViVa33, "3.3.0"},
            {EpdVersion.Fmi2_33, "3.3.0_FMI2"},
            {EpdVersion.Fmi3_33, "3.3.0_FMI3"},
        };
    }
}
