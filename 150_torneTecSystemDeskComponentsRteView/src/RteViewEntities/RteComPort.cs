/*
 * A communication port with its COM IDs, signal processing and nested component ports. Both lists
 * start empty, and Components can hold further RteComPorts, each with its own Components.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteComPort : RtePort
    {
        public string ComIDString { get; set; }
        public List<string> ComIDs { get; set; } = new List<string>();
        public string ComSignalProcessing { get; set; }
        public List<RteComPort> Components { get; set; } = new List<RteComPort>();
    }
}
