/*
 * Builds a new ConfigurationManager on each call and returns it typed as the public
 * IConfigurationManager interface.
 */
namespace torneTec.SignalListDescription.Data.Configuration
{
    using torneTec.SignalListDescription.Data.Configuration.Implementation;

    public static class ConfigurationFactory
    {
        public static IConfigurationManager CreateConfigurationManager()
        {
            return new ConfigurationManager();
        }
    }
}
