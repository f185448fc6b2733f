/*
 * Keeps configurations in an ElementDictionary keyed by name, whose factory lambda builds
 * Configuration objects. Set edits are applied directly to the configuration passed in, without
 * checking that this manager holds it.
 */
namespace torneTec.SignalListDescription.Data.Configuration.Implementation
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.SignalListDescription.Data.Implementation;

    [ExcludeFromCodeCoverage]
    internal class ConfigurationManager : IConfigurationManager
    {
        private readonly ElementDictionary<string, IConfiguration> configurations =
            new ElementDictionary<string, IConfiguration>((name, parent) => new Configuration(name, parent));

        IReadOnlyCollection<IConfiguration> IConfigurationManager.Configurations => this.configurations.Values;

        IConfiguration IConfigurationManager.CreateConfiguration(string name)
        {
            return this.configurations.CreateElement(name);
        }

        void IConfigurationManager.Clear()
        {
            this.configurations.Clear();
        }

        public void AddHilMappingGroup(IConfiguration configuration, string hilMappingGroupValue)
        {
            // ISet semantics make adding the same group twice a no-op; a null configuration throws
            // NullReferenceException.
            configuration.HilMappingGroups.Add(hilMappingGroupValue);
        }

        public void RemoveHilMappingGroup(IConfiguration configuration, string hilMappingGroupValue)
        {
            configuration.HilMappingGroups.Remove(hilMappingGroupValue);
        }

        public void AddFileNameToList(IConfiguration configuration, string fileName)
        {
            // Files is still null on a new configuration, so the set is created here when the
            // first file is added.
            configuration.Files ??= new HashSet<string>();

            configuration.Files.Add(fileName);
        }

        public void RemoveFileNameFromList(IConfiguration configuration, string fileName)
        {
            // For a configuration that never received a file, the null-conditional skips the call
            // and nothing happens.
            configuration.Files?.Remove(fileName);
        }
    }
}
