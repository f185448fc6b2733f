using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    /// <summary>A range of internal values between two limits, with the name it has in the A2L description.</summary>
    public class RteRange
    {
        public RteLimit LowerLimit { get; set; }
        public RteLimit UpperLimit { get; set; }
        public string A2lName { get; set; }
    }
}
