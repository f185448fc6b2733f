using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataElementBase : RtePortElement
    {
        public string Max { get; set; }
        public string Min { get; set; }
        public List<RteScaling> Scalings { get; set; } = new List<RteScaling>();

        public void AddScaling(RteScaling scaling)
        {
            Scalings.Add(scaling);
        }
    }
}
