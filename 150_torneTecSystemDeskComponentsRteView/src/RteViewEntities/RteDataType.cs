using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataType : RteNamedObject
    {
        public RteDataType ArrayDataType { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public RteBaseType BaseType { get; set; }
        public List<RteDataElementBase> Components { get; set; } = new List<RteDataElementBase>();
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

        public void AddComponent(RteDataElementBase component)
        {
            Components.Add(component);
        }
    }
}
