/*
 * A named data type with a base type, a range, scalings, an array element type and, for
 * structures, a list of named component types. The only way to add components is AddComponent,
 * which appends a name and type pair without checking for duplicate names. The Components property
 * returns a read-only wrapper over the live list. A caller holding that wrapper therefore sees
 * later additions but cannot change the list itself.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataType : RteNamedObject
    {
        public RteDataType ArrayDataType { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public RteBaseType BaseType { get; set; }
        private readonly List<KeyValuePair<string, RteDataType>> components = new List<KeyValuePair<string, RteDataType>>();

        /// <summary>The components of a structure type, by name, in order.</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<KeyValuePair<string, RteDataType>> Components
        {
            get { return components.AsReadOnly(); }
        }
        public int DdHandle { get; set; }
        public string Description { get; set; }
        public string InvalidValue { get; set; }
        public List<RteScaling> Scalings { get; set; } = new List<RteScaling>();
        public uint? Width { get; set; }

        public RteDataType()
        {
        }

        public RteDataType(string name, RteBaseType baseType)
        {
            Name = name;
            BaseType = baseType;
        }

        public void AddComponent(string name, RteDataType componentType)
        {
            components.Add(new KeyValuePair<string, RteDataType>(name, componentType));
        }
    }
}
