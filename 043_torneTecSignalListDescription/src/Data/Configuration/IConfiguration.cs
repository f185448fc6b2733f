/*
 * Describes a named element with a fixed HilMappingGroups set and a replaceable Files set.
 */
namespace torneTec.SignalListDescription.Data.Configuration
{
    using System.Collections.Generic;

    public interface IConfiguration : IElement
    {
        string ConfigurationName { get; set; }

        ISet<string> HilMappingGroups { get; }

        ISet<string> Files { get; set; }
    }
}
