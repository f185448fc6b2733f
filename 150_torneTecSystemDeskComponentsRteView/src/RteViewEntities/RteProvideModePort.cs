/*
 * Providing mode port with its mode-switched acknowledgement events, whose list starts empty, and
 * an optional acknowledgement timeout.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteProvideModePort : RteModePort
    {
        public List<RteModeSwitchedAckEvent> ModeSwitchedAckEvents { get; set; } = new List<RteModeSwitchedAckEvent>();
        public double? ModeSwitchedAckTimeout { get; set; }
    }
}
