using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.SystemDesk.Components.Pool;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>
    /// Vpu list object represents a binding list of vpu list elements of a simulation system.
    /// </summary>
    public sealed class VpuList : BindingList<VpuElement>
    {
        /// <summary>
        /// May be null for the two-argument constructor, which skips filling; the other paths
        /// dereference it without a check.
        /// </summary>
        private readonly SimulationSystem simulationSystem;
        /// <summary>
        /// True if the list was created with event connection, so rebuilt elements connect as well.
        /// </summary>
        private readonly bool connectToEvents;
        /// <summary>
        /// Initializes the vpu list with the vpus of the specified simulation system.
        /// </summary>
        /// <param name="simulationSystem">Simulation system whose vpus are listed.</param>
        public VpuList(SimulationSystem simulationSystem) {
            this.simulationSystem = simulationSystem;
            InitiateVpuList();
        }
        /// <summary>
        /// If ConnectToEvents is set to true, this constructor connects to the ListChanged event of the Vpu list.
        /// </summary>
        /// <param name="simulationSystem">Simulation system whose vpus are listed.</param>
        /// <param name="ConnectToEvents">If set to true, the list and its elements are connected to the events.</param>
        public VpuList(SimulationSystem simulationSystem, bool ConnectToEvents) {
            this.simulationSystem = simulationSystem;
            this.connectToEvents = ConnectToEvents;
            InitiateVpuList(ConnectToEvents);
        }
        /// <summary>
        /// Refreshes the Vpu List
        /// </summary>
        public void RefreshVpuList() {
            // As in SignalGeneratorList, the old element handlers are disconnected before the list
            // is cleared, so rebuilt connected elements do not pile up on the vpus' events.
            DisconnectChildEvents();
            this.Clear();
            // Rebuilds the elements with the same event connection the list was created with.
            if (connectToEvents) {
                foreach (Vpu vp in simulationSystem.Vpus) {
                    this.Add(new VpuElement(vp, true));
                }
            } else {
                InitiateVpuList();
            }
        }
        /// <summary>
        /// Copies the Vpu entity collection of the simulation system to the Vpu element collection.
        /// </summary>
        private void InitiateVpuList() {
            // Throws if simulationSystem is null, unlike the overload below.
            foreach (Vpu vp in simulationSystem.Vpus) {
                this.Add(new VpuElement(vp));
            }
        }
        private void InitiateVpuList(bool ConnectToEvents) {
            if (simulationSystem != null) {
                foreach (Vpu vp in simulationSystem.Vpus) {
                    this.Add(new VpuElement(vp, ConnectToEvents));
                }
                // Only subscribes when a simulation system exists, so DisconnectEvents on a null
                // system throws.
                if (ConnectToEvents) {
                    ConnectEvents();
                }
            }
        }
        private void ConnectEvents() {
            simulationSystem.Vpus.ListChanged += new ListChangedEventHandler(Vpus_ListChanged);
        }
        /// <summary>
        /// Disconnects vpu list events from vpu list event handlers. 
        /// </summary>
        /// <remarks>Also disconnects the events of all vpu list elements. Call this method to be able to free all resources.</remarks>
        public void DisconnectEvents() {
            DisconnectChildEvents();
            // Children are disconnected first; removing a handler that was never added is a no-op.
            simulationSystem.Vpus.ListChanged -= new ListChangedEventHandler(Vpus_ListChanged);
        }
        private void DisconnectChildEvents() {
            foreach (VpuElement vpuElement in this.Items) {
                vpuElement.DisconnectEvents();
            }
        }
        private void Vpus_ListChanged(object sender, ListChangedEventArgs e) {
            // Any change to the vpu collection triggers a full rebuild.
            RefreshVpuList();
        }
    }
}
