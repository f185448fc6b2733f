/*
 * Describes a runnable of a software component: its category, the ports and inter-runnable
 * variables it uses, the errors it may return, its task and exclusive areas, and the events that
 * start it. The events sit in a private list that callers can only grow through AddRteViewEvent
 * and read through a read-only view.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRunnable : RteNamedObject
    {
        public bool CanBeInvokedConcurrently { get; set; }
        public RteRunnableCategory Category { get; set; }
        public List<RteIrvInport> IrvInports { get; set; } = new List<RteIrvInport>();
        public List<RteIrvOutport> IrvOutports { get; set; } = new List<RteIrvOutport>();
        /// <summary>
        /// Owner and Swc are two independent properties; nothing here sets one from the other.
        /// </summary>
        public RteSwc Owner { get; set; }
        public List<RteApplicationError> PossibleErrors { get; set; } = new List<RteApplicationError>();
        public List<RteProvideClientServerPort> ProvideClientServerPorts { get; set; } = new List<RteProvideClientServerPort>();
        public List<RteProvideModePort> ProvideModePorts { get; set; } = new List<RteProvideModePort>();
        public List<RteProvideSenderReceiverPort> ProvideSenderReceiverPorts { get; set; } = new List<RteProvideSenderReceiverPort>();
        public List<RteRequireClientServerPort> RequireClientServerPorts { get; set; } = new List<RteRequireClientServerPort>();
        public List<RteRequireSenderReceiverPort> RequireSenderReceiverPorts { get; set; } = new List<RteRequireSenderReceiverPort>();
        /// <summary>
        /// Not exposed as a settable list, so code outside cannot replace or clear it.
        /// </summary>
        private readonly List<RteViewEvent> rteViewEvents = new List<RteViewEvent>();

        /// <summary>The events that start the runnable.</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<RteViewEvent> RteViewEvents
        {
            // Each read returns a new read-only wrapper over the same list, so events added later
            // show up in it.
            get { return rteViewEvents.AsReadOnly(); }
        }

        public void AddRteViewEvent(RteViewEvent rteViewEvent)
        {
            rteViewEvents.Add(rteViewEvent);
        }
        public RteSwAddrMethod SwAddrMethod { get; set; }
        public RteSwc Swc { get; set; }
        public string SymbolName { get; set; }
        public RteTask Task { get; set; }
        public List<RteUseExclusiveArea> UsedExclusiveAreas { get; set; } = new List<RteUseExclusiveArea>();
    }
}
