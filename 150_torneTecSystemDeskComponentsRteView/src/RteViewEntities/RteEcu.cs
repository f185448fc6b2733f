/*
 * An ECU with its communication ports, software components, tasks and user include files. Each
 * list starts empty, so callers can append to it directly.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteEcu : RteNamedObject
    {
        public List<RteComPort> ComPorts { get; set; } = new List<RteComPort>();
        public List<RteSwc> SoftwareComponents { get; set; } = new List<RteSwc>();
        public List<RteTask> Tasks { get; set; } = new List<RteTask>();
        public List<string> UserIncludeFiles { get; set; } = new List<string>();
    }
}
