/*
 * Scaling that maps symbol names to value ranges, with a default value; keys are compared
 * case-sensitively.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteSymbolicScaling : RteScaling
    {
        public string DefaultValue { get; set; }
        public Dictionary<string, RteRange> SymbolicTable { get; set; } = new Dictionary<string, RteRange>();
    }
}
