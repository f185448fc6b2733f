/*
 * A named port with its access type, direction, data element, owning runnable and component,
 * connectors, protection, events and COM settings. The collections start empty, so connectors,
 * events, signal names and COM ID strings can be appended directly. Owner, Swc, Element and
 * Protection stay null until they are set. Unset enum fields read as their first members, so a new
 * port has AccessType Event and Direction IN.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RtePort : RteNamedObject
    {
        public RteAccessType AccessType { get; set; }
        public List<RteConnector> Connectors { get; set; } = new List<RteConnector>();
        public RtePortDirection Direction { get; set; }
        public RteDataElementBase Element { get; set; }
        public bool EnableTakeAddress { get; set; }
        public bool IndirectApi { get; set; }
        public RteRunnable Owner { get; set; }
        public RteSwc Swc { get; set; }
        public double Timeout { get; set; }
        public RteProtection Protection { get; set; }
        public List<RteViewEvent> RteViewEvents { get; set; } = new List<RteViewEvent>();
        public int? QueueLength { get; set; }
        public string SignalGroupName { get; set; }
        public List<string> SignalNames { get; set; } = new List<string>();
        public string ComGroupIDString { get; set; }
        public List<string> ComIDStrings { get; set; } = new List<string>();
        public string ComCallbackTXErrorName { get; set; }
        public double? TXAckRequestTimeout { get; set; }
    }
}
