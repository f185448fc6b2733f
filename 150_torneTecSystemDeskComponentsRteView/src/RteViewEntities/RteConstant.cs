using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    /// <summary>A constant value of the RTE view: one value, or the values of an array in order.</summary>
    public class RteConstant : RteNamedObject
    {
        public List<double> Values { get; set; } = new List<double>();
    }
}
