/*
 * Contract for creating, listing and clearing configurations, and for adding and removing entries
 * in a configuration's HilMappingGroups and Files sets. The shown implementation keys
 * configurations by name and creates the Files set on the first add.
 */
namespace torneTec.SignalListDescription.Data.Configuration
{
    using System.Collections.Generic;

    public interface IConfigurationManager
    {
        IConfiguration CreateConfiguration(string name);

        IReadOnlyCollection<IConfiguration> Configurations { get; }

        void Clear();

        void AddHilMappingGroup(IConfiguration configuration, string hilMappingGroupValue);

        void RemoveHilMappingGroup(IConfiguration configuration, string hilMappingGroupValue);

        void AddFileNameToList(IConfiguration configuration, string fileName);

        void RemoveFileNameFromList(IConfiguration configuration, string fileName);
    }
}
