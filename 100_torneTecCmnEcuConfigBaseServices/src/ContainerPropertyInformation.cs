using System.Collections.Generic;
using System.Linq;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>Describes one property of a container: its name, its kind and the definition paths it stands for.</summary>
    public class ContainerPropertyInformation
    {
        public ContainerPropertyInformation(string name, EnumPropertyType propertyType, IEnumerable<string> definitionReferences)
        {
            this.Name = name;
            this.PropertyType = propertyType;
            this.DefinitionReferences = (definitionReferences ?? new string[0]).ToArray();
        }

        public string Name { get; }
        public EnumPropertyType PropertyType { get; }
        public IReadOnlyList<string> DefinitionReferences { get; }

        public override string ToString()
        {
            return Name + " (" + PropertyType + ")";
        }
    }
}
