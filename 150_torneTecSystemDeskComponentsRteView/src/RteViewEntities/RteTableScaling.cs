using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    /// <summary>A scaling by a table of value pairs, given in either direction or both.</summary>
    public class RteTableScaling : RteScaling
    {
        public double DefaultValue { get; set; }
        public RteTableConversion InternalToPhysical { get; set; }
        public RteTableConversion PhysicalToInternal { get; set; }
    }

    /// <summary>Pairs of input and output values, with or without interpolation between them.</summary>
    public class RteTableConversion
    {
        public List<KeyValuePair<double, double>> ConversionTable { get; set; } = new List<KeyValuePair<double, double>>();
        public bool UseInterpolation { get; set; }
    }
}
