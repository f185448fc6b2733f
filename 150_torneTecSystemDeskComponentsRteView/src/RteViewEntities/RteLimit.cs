using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    /// <summary>One end of a range: a value, or unbounded.</summary>
    public class RteLimit
    {
        public RteLimitType LimitType { get; set; }
        public double LimitValue { get; set; }
    }
}
