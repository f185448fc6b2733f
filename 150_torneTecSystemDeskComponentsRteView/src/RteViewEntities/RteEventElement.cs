using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteEventElement
    {
        public List<RteDataElementBase> Components { get; set; } = new List<RteDataElementBase>();
        public RteDataType DataType { get; set; }
        public int? Width { get; set; }
    }
}
