/*
 * Concrete configuration stored in an ElementDictionary keyed by its name string.
 */
namespace torneTec.SignalListDescription.Data.Configuration.Implementation
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.SignalListDescription.Data.Implementation;

    [ExcludeFromCodeCoverage]
    internal class Configuration : Element<string, IConfiguration>, IConfiguration
    {
        public Configuration(string id, ElementDictionary<string, IConfiguration> parent)
         : base(id, parent)
        {
        }

        /// <summary>
        /// ConfigurationName is the element Id itself, so renaming a configuration changes the key
        /// value it carries.
        /// </summary>
        public string ConfigurationName
        {
            get => this.Id;
            set => this.Id = value;
        }

        public ISet<string> HilMappingGroups { get; } = new HashSet<string>();

        /// <summary>
        /// Starts null: ConfigurationManager.AddFileNameToList creates the set on the first file,
        /// so readers must allow for null until then.
        /// </summary>
        public ISet<string> Files { get; set; }
    }
}
