using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    /// <summary>A scaling by a rational function, given in either direction or both.</summary>
    public class RteRationalScaling : RteScaling
    {
        public double DefaultValue { get; set; }
        public RteRationalConversion InternalToPhysical { get; set; }
        public RteRationalConversion PhysicalToInternal { get; set; }
    }

    /// <summary>The coefficients n0, n1, n2, d0, d1, d2 of f(x) = (n0 x² + n1 x + n2) / (d0 x² + d1 x + d2).</summary>
    public class RteRationalConversion
    {
        public double[] Coefficents { get; set; }
    }
}
