using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Components.SystemBuilder.Properties;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    /// <summary>
    /// Represents a target simulator's SSD P recorded as topology object
    /// </summary>
    internal sealed partial class SimulationSystemTopology : TopologyInformationObjectBase, ISimulationSystemTopology, ITopologyRootObject
    {
        /// <summary>
        /// The wrapped object instance. This object is used to read and write the properties of this instance
        /// from/to the target.
        /// </summary>
        private readonly ISimulationSystem wrappedObject;

        private TopologyInformationCollection<IVpuTopology, ISimulationSystemTopology> vpus;
        private BusTopologyInformationObjectCollection<IBusTopology, ISimulationSystemTopology> buses;
        private string description;
        private string author;

        ///<summary>
        ///Represents a collection of <see cref="IVpuTopology">VPUs</see> in the current topology.
        ///</summary>
        public ITopologyInformationCollection<IVpuTopology> Vpus
        {
            get { return this.vpus; }
        }

        ///<summary>
        ///Represents a collection of <see cref="Libraries.BuilderTypes.Topology.IBusTopology"/> in the current topology.
        ///</summary>
        public IBusTopologyInformationCollection<IBusTopology> Buses
        {
            get { return this.buses; } 
        }

        /// <summary>
        /// Description of this object
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.SetValue(value, ref this.description); }
        }

        /// <summary>
        /// Author of this object
        /// </summary>
        public string Author
        {
            get { return this.author; }
            set { this.SetValue(value, ref this.author); }
        }

        /// <summary>
        /// Abstract property to determine the current topology root instance.
        /// </summary>
        internal override ITopologyRootObject Root
        {
            get { return this; }
        }

        ///<summary>
        /// Creates a new <see cref="SimulationSystemTopology"/> using an <see cref="ISimulationSystem"/> target instance.
        ///</summary>
        public SimulationSystemTopology(ISimulationSystem wrappedObject)
        {
            // The field is set before the null check, but the throw stops the object from being
            // used, so Initialize and ReadInformation never see a null.
            this.wrappedObject = wrappedObject;
            if (null == wrappedObject)
            {
                throw new ArgumentNullException("wrappedObject");
            }
            // Initialize creates the collections that SetDefaultValues clears, so it must run
            // before any read.
            this.Initialize();
            this.ReadInformation();
        }

        ///<summary>
        /// Reads topology information from the object.
        ///</summary>
        ///<exception cref="InvalidOperationException">Thrown if no target information object is referenced.</exception>
        public void ReadInformation()
        {
            this.SetDefaultValues();
            if (null != this.wrappedObject)
            {
                this.RefreshFromWrappedObject();
            }
        }

        ///<summary>
        /// Writes topology information to the target object.
        ///</summary>
        ///<exception cref="InvalidOperationException">Thrown if no target information object is referenced.</exception>
        public void WriteInformation()
        {
            // Logged before the null check, so the log shows the attempt even when no target is
            // registered.
            MergeLog.Instance.LogRegular("ROOT ITEM {2}: Starting to write target information to target entity {0} with id {1}", Name, Id, Root.Name);
            if (null == this.wrappedObject)
            {
                throw new InvalidOperationException("There is no target object registered.");
            }
            this.UpdateWrappedObject();
        }

        /// <summary>
        /// Sets default values for this topology information.
        /// </summary>
        public void SetDefaultValues()
        {
            this.SetDefaultValuesInternal();
        }

        ///<summary>
        /// Initializes this item for the first time use.
        ///</summary>
        public void Initialize()
        {
            this.InitializeInternal();
            SetDefaultValues();
        }

        /// <summary>
        /// Gets the direct owner of this object.
        /// </summary>
        /// <returns>The owning <see cref="TopologyInformationObjectBase"/>. Should never return null.</returns>
        /// <remarks>Since we are the root object we return this instance</remarks>
        internal override TopologyInformationObjectBase GetObjectOwner()
        {
            return this;
        }

        /// <summary>
        /// Initializes the collections.
        /// </summary>
        private void InitializeInternal()
        {
            // VPUs can be added but not removed, while buses allow both; the constructor states
            // these flags are only informational.
            this.vpus = new TopologyInformationCollection<IVpuTopology, ISimulationSystemTopology>(this, "Vpus",
                                                                                              (name, id, owner) => new VpuTopology(name, id, (SimulationSystemTopology)owner), true, false);
            this.buses = new BusTopologyInformationObjectCollection<IBusTopology, ISimulationSystemTopology>(this, "Buses",
                                                                            (name, id, owner, protocol) => new BusTopology(name, id, (SimulationSystemTopology)owner, protocol), true, true);
        }

        /// <summary>
        /// Refreshes all properties representing state from the target object.
        /// </summary>
        /// <remarks>
        /// This operation is required to reload the object state. When this method is called, pending changes 
        /// that have been marked as "dirty" are not being saved. Canceling changes or re-reading information
        /// should be considered a safe operation.
        /// </remarks>
        private void RefreshFromWrappedObject()
        {
            // The factory is reset and this root is registered first, so CreateOrGetTopologyItem
            // reuses wrappers within this refresh only and never returns objects from an earlier
            // read.
            TopologyInformationObjectFactory.Reset();
            TopologyInformationObjectFactory.RegisterItem(this.wrappedObject, this);
            this.CustomBooleanAttributes.Clear();
            this.CustomStringAttributes.Clear();

            this.Name = this.wrappedObject.Name;
            this.Id = this.wrappedObject.Id;

            // Buses are read before VPUs, so bus wrappers already exist in the factory when VPU
            // connectors look up their connected buses.
            this.buses.Clear();
            foreach (var targetBus in this.wrappedObject.Buses)
            {
                var newBus = TopologyInformationObjectFactory.CreateOrGetTopologyItem<BusTopology, ISimulationSystemTopology>(targetBus, this);
                newBus.ReadInformation();
                this.buses.AddItem(newBus);
            }

            this.vpus.Clear();
            foreach (IVpu vpu in this.wrappedObject.Vpus)
            {
                VpuTopology newVpu = TopologyInformationObjectFactory.CreateOrGetTopologyItem<VpuTopology, ISimulationSystemTopology>(vpu, this);
                newVpu.ReadInformation();
                this.vpus.AddItem(newVpu);
            }

            this.Description = this.wrappedObject.MetaData.Description;
            this.Author = this.wrappedObject.MetaData.Author;
            // Runs last, after every child has been created and registered.
            TopologyInformationObjectFactory.PublishNewGlobalObjects(this);
        }

        /// <summary>
        /// Sets default values for this object.
        /// </summary>
        private void SetDefaultValuesInternal()
        {
            this.Name = this.wrappedObject.Name;
            this.Id = this.wrappedObject.Id;

            this.buses.Clear();
        }

        ///<summary>
        /// Removes all bus objects that are not referenced by any VPU connector.
        ///</summary>
        private void RemoveUnusedBuses()
        {
            // Built once with ToArray, so each bus is checked against the same set of connector
            // collections without enumerating the VPUs again.
            IEnumerable<IBusTopologyInformationCollection<IBusConnectorTopology>> connectorCollections =
                Vpus.Select(item => item.Connectors).ToArray();
            
            // The bus list is copied because buses are removed from it inside the loop.
            foreach (var bus in this.Buses.ToArray())
            {
                var busTopology = bus;
                var connectorCollection = connectorCollections;
                // A bus is kept if at least one connector of any VPU points to it. Connectors with
                // no bus are skipped, and with no VPUs every bus is removed.
                if (connectorCollection.Any(collection => collection.Any(connector => connector.ConnectedBus != null && connector.ConnectedBus.Equals(busTopology))))
                {
                    continue;
                }
                // Each removal is reported as a message and also written to the merge log.
                var messageText = new UnreferencedItemRemovedMessage(Resources.BusItemTypeName, bus.Name, this.Name).Submit().MessageText;
                MergeLog.Instance.LogRegular(messageText);

                this.buses.RemoveItem(busTopology);
            }
        }

        /// <summary>
        /// Finds an Vpu by its unique identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The created VPU object or <see langword="null"/> if no item exists for the specified identifier.</returns>
        private IVpu GetVpuById(Guid id)
        {
            // Lookup is done through the target's indexer by id; the summary says an unknown id
            // gives null.
            return this.wrappedObject.Vpus[id];
        }

        /// <summary>
        /// Finds a bus object by it's unique identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The respective <see cref="IBus"/> object or <see langword="null"/> if no object exists for the specified id.</returns>
        private IBus GetBusById(Guid id)
        {
            return this.wrappedObject.Buses[id];
        }
    }
}
