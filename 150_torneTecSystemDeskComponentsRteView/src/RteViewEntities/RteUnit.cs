using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteUnit
    {
        public List<int> Coefficients { get; set; } = new List<int>();
        public string Description { get; set; }
        public string Name { get; set; }
    }
}
