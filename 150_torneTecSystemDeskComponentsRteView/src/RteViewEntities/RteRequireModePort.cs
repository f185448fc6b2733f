/*
 * Requiring mode port with its mode switch events; the list starts empty.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRequireModePort : RteModePort
    {
        public List<RteModeSwitchEvent> ModeSwitchEvents { get; set; } = new List<RteModeSwitchEvent>();
    }
}
