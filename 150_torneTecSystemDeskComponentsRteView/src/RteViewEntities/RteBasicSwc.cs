/*
 * A basic software component with its instance and module literals and its schedule manager
 * functions. The function list starts empty rather than null, so callers can add to it without
 * checking.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteBasicSwc : RteSwc
    {
        public int BswInstanceId { get; set; }
        public string BswInstanceLiteral { get; set; }
        public string BswModuleLiteral { get; set; }
        public string SchMInstanceConfiguration { get; set; }
        public List<RteSchMFunction> ScheduleManagerFunctions { get; set; } = new List<RteSchMFunction>();
    }
}
