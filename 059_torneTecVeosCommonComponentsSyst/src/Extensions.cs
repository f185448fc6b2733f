using System.Security.AccessControl;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
    /// Common sets of extensions methods that are exposed for internal use
    /// </summary>
    internal static class Extensions
    {
        private static ITsmConfigurationReader tsmConfigurationReader = TargetSimulationConfigurations.Default;

        /// <summary>
        /// Gets the default TargetSimulationModuleConfigurationReader
        /// </summary>
        internal static ITsmConfigurationReader TsmConfigurationReader
        {
            get
            {
                // The field is filled by its initializer, and this check refills it from the same
                // default if it is ever null, so callers never receive null from this getter.
                if (tsmConfigurationReader == null)
                {
                    tsmConfigurationReader = TargetSimulationConfigurations.Default;
                }
                return tsmConfigurationReader;
            }
        }

        /// <summary>  Gets the configuration of the vpu. </summary>
        /// <returns> configuration of the vpu </returns>
        /// <param name="configuration"> configuration </param>
        public static ITsmConfiguration GetTsmConfiguration(this IVpuConfiguration configuration)
        {
            ITsmConfiguration tsmConfiguration = null;

            // A null configuration yields null instead of throwing, so callers must handle a
            // missing module configuration either way.
            if (configuration == null)
            {
                return tsmConfiguration;
            }

            string identifier = configuration.TargetSimulationModuleIdentifier;

            // The success flag is ignored; when the lookup fails, the out value is what gets
            // returned, so the result can be null.
            TsmConfigurationReader.TryGetConfiguration(identifier, out tsmConfiguration, true);

            return tsmConfiguration;
        }
    }
}
