using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using VeosObjectModel = torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    /// <summary>
    /// Extension methods and functionality on model side information about bus controller.
    /// </summary>
    internal static class TopologyInformationObjectFactory
    {
        /// <summary>
        /// Records all model side informations.
        /// </summary>
        private static readonly IDictionary<ISimulationObject, ITopologyInformationObject> TopologyItemRecord = new Dictionary<ISimulationObject, ITopologyInformationObject>();

        /// <summary>
        /// Records all instances of <see cref="TopologyInformationObjectBase"/> with its shadowed elements.
        /// </summary>
        private static readonly IDictionary<ISimulationSystemTopology, ShadowItemDataStore> DataStores = new Dictionary<ISimulationSystemTopology, ShadowItemDataStore>();

        /// <summary>
        /// Creates a model side item of <see cref="ITopologyInformationObject"/>.
        /// </summary>
        /// <typeparam name="TObjectType">Type of model side instance of object to create.</typeparam>
        /// <param name="owner">The topology item which is the owner of the to be created model item.</param>
        /// <param name="targetObject">The topology item for which the target item to create shall serve.</param>
        /// <param name="optionalParameters">Optional parameters of model item to create.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="owner"/> is null.</exception>
        /// <exception cref="System.InvalidCastException">The found target owner item in the model object tree is not equal or is not char object type.</exception>
        /// <exception cref="torneTec.Veos.Common.Components.SystemBuilder.Exceptions.SystemBuilderException">No target owner item found or unknown target object type.</exception>
        /// <returns>Returns the newly created target item.</returns>
        internal static TObjectType CreateItem<TObjectType>(ITopologyInformationObject owner, ITopologyInformationObject targetObject, params Object[] optionalParameters)
            where TObjectType : INamedSimulationObject
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            // The owner's model object is found by reverse lookup on the topology id; an id
            // registered to more than one model object counts as unknown here, and those ambiguous
            // records are dropped as a side effect.
            var targetOwner = GetExistingTargetObject(owner.Id);
            if(targetOwner == null)
            {
                // Only the owner is checked for null; a null targetObject throws a
                // NullReferenceException when the message is formatted here or when its id is read
                // below.
                throw new SystemBuilderException(String.Format(Properties.Resources.TopologyInformationObjectFactory_CreateItem_UnknownOwner,
                    targetObject.Name,
                    targetObject.Id));
            }

            var newItem = CreateItemForTargetObject<TObjectType>(targetOwner, targetObject.Id, targetObject.Name, optionalParameters);
            // Registering right after creation lets later CreateItem calls for children of this
            // item resolve it as their owner through GetExistingTargetObject.
            RegisterItem(newItem, targetObject);
            return newItem;
        }

        /// <summary>
        /// Creates the shadowed target bus topology relative to the model side bus object <code>targetOfFunctionRef</code>.
        /// </summary>
        /// <param name="affectedSimulationSystem">Model side topology representation of a simulation system.</param>
        /// <param name="owner">The topology item which owns the created bus topology.</param>
        /// <param name="name">Name of the bus topology to create.</param>
        /// <param name="protocolToUse">Bus protocol to use for this element.</param>
        /// <returns>Returns the created shadowed bus topology.</returns>
        internal static IBusTopology CreateShadowedBusTopology(ISimulationSystemTopology affectedSimulationSystem, BusConnectorTopology owner, string name, BusTopologyProtocol protocolToUse)
        {
            if (affectedSimulationSystem == null)
            {
                throw new ArgumentNullException("affectedSimulationSystem");
            }

            // A bus of this name that already exists in the simulation system is reused, so
            // several connectors naming the same bus share one target bus topology.
            IBusTopology targetBusTopology = affectedSimulationSystem.Buses[name];

            if (targetBusTopology != null)
            {
                // A reused bus must keep its protocol; a name clash with a different protocol is
                // reported through the submitted message and stops the build.
                if (targetBusTopology.Protocol != protocolToUse)
                {
                    throw new SystemBuilderException(new BusProtocolDefectMessage(targetBusTopology.Name, targetBusTopology.Protocol.ToString(), protocolToUse.ToString()).Submit().MessageText);    
                }
            }
            else
            {
                // A fresh Guid is used, so the new bus has no relation to the id of any bus in
                // another system.
                targetBusTopology = affectedSimulationSystem.Buses.AddNewItem(name, Guid.NewGuid(), protocolToUse);
            }

            // The cast assumes the bus collection only holds BusTopology instances; GetVpu throws
            // InvalidOperationException when the owner's root is not a VPU.
            var newShadowedBusTopology = new ShadowBusTopology(owner, (BusTopology)targetBusTopology, owner.GetVpu());
            // The shadow is only usable after ReadInformation has filled it from its target.
            newShadowedBusTopology.ReadInformation();
            
            return newShadowedBusTopology;
        }

        /// <summary>
        /// Creates a shadowed target bus message topology relative to the model side bus object <code>targetOfFunctionRef</code>.
        /// </summary>
        /// <param name="affectedSimulationSystem">Model side topology representation of a simulation system.</param>
        /// <param name="owner">The topology item which owns the created bus message topology.</param>
        /// <param name="name">Name of the bus message topology to create.</param>
        /// <param name="protocolToUse">Bus protocol to use per element (bus, bus controller, bus message, TX bus message).</param>
        /// <param name="localRootObject">Root object to be used for resolving references.</param>
        /// <returns>Returns the created shadowed bus message topology.</returns>
        internal static IBusMessageTopology CreateShadowedBusMessageTopology(ISimulationSystemTopology affectedSimulationSystem, BusTopology owner, string name, BusTopologyProtocol protocolToUse, ITopologyRootObject localRootObject)
        {
            if (affectedSimulationSystem == null)
            {
                throw new ArgumentNullException("affectedSimulationSystem");
            }

            // The parent shadow bus must already be known to this system's store; the message
            // shadow is attached to it.
            var shadowDatastore = GetDataStore(affectedSimulationSystem);
            var parent = shadowDatastore.GetShadowItem<ShadowBusTopology>(owner, localRootObject);

            // Unlike buses, messages are looked up on the owning bus, so the same message name may
            // exist on different buses.
            IBusMessageTopology targetBusMessageTopology = owner.Messages[name];

            if (targetBusMessageTopology != null)
            {
                // Same rule as for buses: a reused message with another protocol aborts the build.
                if(targetBusMessageTopology.Protocol != protocolToUse)
                {
                    throw new SystemBuilderException(new BusProtocolDefectMessage(targetBusMessageTopology.Name, targetBusMessageTopology.Protocol.ToString(), protocolToUse.ToString()).Submit().MessageText);
                }
            }
            else
            {
                targetBusMessageTopology = owner.Messages.AddNewItem(name, Guid.NewGuid(), protocolToUse);
            }

            var newShadowedBusMessageTopology = new ShadowBusMessageTopology(parent, (BusMessageTopology)targetBusMessageTopology, localRootObject);
            newShadowedBusMessageTopology.ReadInformation();

            return newShadowedBusMessageTopology;
        }

        /// <summary>
        /// Gets a target topology item found for the given <code>targetObject</code>. If no item was found it will be created by using the parameters.
        /// </summary>
        /// <typeparam name="TTopologyItem">Type of topology item to create.</typeparam>
        /// <typeparam name="TTopologyItemOwner">Type of owner of the topology item to create.</typeparam>
        /// <param name="targetObject">The VEOS simulation element whose topology representation is searched or to be created.</param>
        /// <param name="owner">The topology item representing the owner of this targetObject.</param>
        /// <returns>Returns the found topology item or the newly created one.</returns>
        internal static TTopologyItem CreateOrGetTopologyItem<TTopologyItem, TTopologyItemOwner>(IOwnedSimulationObject<INamedSimulationObject> targetObject, TTopologyItemOwner owner)
            where TTopologyItem : class, ITopologyInformationObject
            where TTopologyItemOwner : class, ITopologyInformationObject
        {
            // An existing record wins, so repeated calls for the same model object return the same
            // topology item and create no duplicate.
            var item = GetExistingItem(targetObject.Id);
            if (item != null)
            {
                // The cast throws InvalidCastException when the recorded item has another type
                // than TTopologyItem.
                return (TTopologyItem)item;
            }

            // TTopologyItem must have a public constructor taking (target object, owner) in this
            // order; otherwise Activator throws MissingMethodException.
            var newItem = (TTopologyItem)Activator.CreateInstance(typeof(TTopologyItem), targetObject, owner);
            // The cast throws InvalidCastException when the target object is not an
            // INamedSimulationObject.
            RegisterItem((INamedSimulationObject)targetObject, newItem);
            return newItem;
        }

        /// <summary>
        /// Finds the target of the shadowed item given and locates it in the given simulation system.
        /// </summary>
        /// <typeparam name="TTarget">Type of target of shadow item to find.</typeparam>
        /// <param name="shadowObjectTarget">Identification information of shadow item to find.</param>
        /// <param name="affectedSimulationSystem">The simulation system which may contain the target to be queried.</param>
        /// <param name="ownerId">Id of the owner of target.</param>
        /// <param name="optionalParameters">Optional parameters of the target to create.</param>
        /// <returns>Returns a found target obejct or a newly created one.</returns>
        internal static TTarget FindOrCreateTargetForShadowedTopologyItem<TTarget>(ITopologyInformationObject shadowObjectTarget, ISimulationSystemTopology affectedSimulationSystem, Guid ownerId, params Object[] optionalParameters)
            where TTarget : INamedSimulationObject
        {
            // The lookup goes through this system's shadow store, so each simulation system gets
            // its own target for the same shared item.
            var target = FindTargetForShadowedTopologyItem<TTarget>(shadowObjectTarget, affectedSimulationSystem);

            if (target == null)
            {
                // When ownerId has no single registered model object, a null owner is passed and
                // the type-specific cast in CreateItemForTargetObject throws.
                target = CreateItemForTargetObject<TTarget>(GetExistingTargetObject(ownerId), shadowObjectTarget.Id, shadowObjectTarget.Name, optionalParameters);
                // Registering maps the new model object to the shared item, so the next lookup for
                // the same system finds it instead of creating another copy.
                RegisterItem(target, shadowObjectTarget);
            }

            return target;
        }

        /// <summary>
        /// Finds the target of the shadowed item given and locates it in the given simulation system.
        /// </summary>
        /// <typeparam name="TTarget">Type of target of shadow item to find.</typeparam>
        /// <param name="shadowObjectTarget">Identification information of shadow item to find.</param>
        /// <param name="affectedSimulationSystem">The simulation system which may contain the target to be queried.</param>
        /// <returns>Returns the found target object or the default value.</returns>
        internal static TTarget FindTargetForShadowedTopologyItem<TTarget>(ITopologyInformationObject shadowObjectTarget, ISimulationSystemTopology affectedSimulationSystem)
            where TTarget : INamedSimulationObject
        {
            var dataStore = GetDataStore(affectedSimulationSystem);
            // The descriptor is keyed by the shared item together with its name.
            var shadowItemDescriptor = dataStore[shadowObjectTarget, shadowObjectTarget.Name];

            // A descriptor without a target object gives a null info object and thus the default
            // value.
            return GetExistingTargetItem<TTarget>(shadowItemDescriptor.TargetObject);
        }

        /// <summary>
        /// Finds the target topology item for the given shadow item.
        /// </summary>
        /// <typeparam name="TTarget">Type of target topology on to find.</typeparam>
        /// <param name="shadowItem">The shadow item whoes target to find.</param>
        /// <param name="affectedSimulationSystem">The simulation system to find target in.</param>
        /// <returns>Returns the single target topology element corresponding to the shadow item given.</returns>
        internal static TTarget FindTopologyTargetForShadowedTopologyItem<TTarget>(TTarget shadowItem, ISimulationSystemTopology affectedSimulationSystem)
            where TTarget : ITopologyInformationObject
        {
            var dataStore = GetDataStore(affectedSimulationSystem);
            return dataStore.GetTargetForShadowItem(shadowItem);
        }

        /// <summary>
        /// Finds the target topology item for the given shadow item id.
        /// </summary>
        /// <typeparam name="TTarget">Type of target topology on to find.</typeparam>
        /// <param name="shadowItemId">Id of shadow item whoes target to find.</param>
        /// <param name="affectedSimulationSystem">The simulation system to find target in.</param>
        /// <returns>Returns the single target topology element corresponding to the shadow item given.</returns>
        internal static TTarget FindTopologyTargetForShadowedTopologyItem<TTarget>(Guid shadowItemId, ISimulationSystemTopology affectedSimulationSystem)
            where TTarget : ITopologyInformationObject
        {
            var dataStore = GetDataStore(affectedSimulationSystem);
            return dataStore.GetTargetForShadowItem<TTarget>(shadowItemId);
        }

        /// <summary>
        /// Gets data the internal shadow item datastore.
        /// </summary>
        /// <param name="simulationSystemTopology">The topology object containing the relevant simulation system.</param>
        /// <returns>Returns the datastore relevant to the simulation system given.</returns>
        internal static ShadowItemDataStore GetShadowDataStore(ISimulationSystemTopology simulationSystemTopology)
        {
            return GetDataStore(simulationSystemTopology);
        }

        /// <summary>
        /// Gets the model side object corresponding to the given topology information object.
        /// <para>Object is fetched from the internal topology information object map.</para>
        /// </summary>
        /// <typeparam name="TObject">Type of target object to search.</typeparam>
        /// <param name="infoObject">The topology information object why the corresponding object should be found (may not be a 'shadow' object).</param>
        /// <returns>Returns the object or <code>null</code>.</returns>
        internal static TObject GetExistingTargetItem<TObject>(ITopologyInformationObject infoObject)
            where TObject : INamedSimulationObject
        {
            if(infoObject == null)
            {
                return default(TObject);
            }

            // The id, not the reference, is matched, so any information object with the same id
            // finds the same model object.
            return GetExistingTargetItem<TObject>(infoObject.Id);
        }

        internal static TObject GetExistingTargetItem<TObject>(Guid infoObjectId)
            where TObject : INamedSimulationObject
        {
            // This is a linear scan over all records; it matches on the model object's id, which
            // is the reverse of GetExistingTargetObject.
            var targetObjects = TopologyItemRecord.Keys.Where(item => item.Id == infoObjectId).ToArray();
            
            // Two or more model objects with the same id count as not found; unlike
            // GetExistingItem, this lookup removes nothing.
            if (targetObjects.Any() && targetObjects.IsAtMostOneItemContained())
            {
                var found = targetObjects.Single();
                // A match of the wrong type also yields the default value instead of throwing.
                if(found is TObject)
                {
                    return (TObject)found;
                }
            }

            return default(TObject);
        }

        /// <summary>
        /// Ages the shadow item descriptors of the given simulation system.
        /// </summary>
        /// <param name="simulationSystem">The simulation system topology whose descriptors to age.</param>
        internal static void PublishNewGlobalObjects(ISimulationSystemTopology simulationSystem)
        {
            var dataStore = GetDataStore(simulationSystem);
            // Publishing only ages the descriptors of this system; records in the global map stay
            // unchanged.
            dataStore.AgeDescriptors();
        }

        /// <summary>
        /// Registeres target object for given topology information object.
        /// </summary>
        /// <param name="wrappedObject">The model side object to register for the shadow object given (may be <code>null</code>).</param>
        /// <param name="targetObject">The topology shadowedItem whose target is to be registered.</param>
        internal static void RegisterItem(INamedSimulationObject wrappedObject, ITopologyInformationObject targetObject)
        {
            // A null model object is ignored, so a creation step that produced nothing leaves the
            // record untouched.
            if(wrappedObject == null)
            {
                return;
            }

            if (!TopologyItemRecord.ContainsKey(wrappedObject))
            {
                // Each model object maps to at most one topology item; registering again replaces
                // the earlier mapping.
                TopologyItemRecord.Add(wrappedObject, targetObject);
            }
            else
            {
                TopologyItemRecord[wrappedObject] = targetObject;
            }
        }

        /// <summary>
        /// Registers the given <see cref="IShadowObject"/> in the shadow item store for the given simulation system topology.
        /// </summary>
        /// <typeparam name="TTopology">Runtime type of target of shadowed item.</typeparam>
        /// <param name="target">Shadowed topology item with global relevant target item.</param>
        /// <param name="shadowedItem">Shadow of topology item.</param>
        /// <param name="affectedSimulationSystem">The simulation system topology which has a shadowed item.</param>
        internal static void RegisterShadowCopy<TTopology>(TopologyInformationObjectBase target, IShadowObject shadowedItem, ISimulationSystemTopology affectedSimulationSystem)
            where TTopology : ITopologyInformationObject, IBusProtocolItem
        {
            var dataStore = GetDataStore(affectedSimulationSystem);
            // The descriptor is created on first use, so the first shadow of a shared item also
            // sets up its store entry.
            var descriptor = dataStore.GetOrCreateNewShadowItem<TTopology>(target, target.Name);
            descriptor.AddShadowObject(shadowedItem);
        }

        /// <summary>
        /// Resets all topology information of this class.
        /// </summary>
        internal static void Reset()
        {
            // Both maps are static and live for the whole process; Reset must run between builds
            // or records of an earlier system stay reachable by id.
            ClearTopologyItemRecords();
            ClearShadowItemDataStores();
        }

        /// <summary>
        /// Unregisteres the given <see cref="IShadowObject"/> in the shadow item store for the given simulation system topology.
        /// </summary>
        /// <typeparam name="TTopology">Runtime type of target of shadowed item.</typeparam>
        /// <param name="target">Shadowed topology item with global relevant target item.</param>
        /// <param name="shadowObject">Shadow of topology item to unregister(removed from shadow store).</param>
        /// <param name="affectedSimulationSystem">The simulation system topology containing a shadowed item.</param>
        /// <remarks>
        /// This method used for removing shadow items in terms of extra created local copies.
        /// </remarks>
        internal static void UnregisterShadowCopy<TTopology>(TopologyInformationObjectBase target, IShadowObject shadowObject, ISimulationSystemTopology affectedSimulationSystem)
            where TTopology : ITopologyInformationObject, IBusProtocolItem
        {
            var dataStore = GetDataStore(affectedSimulationSystem);
            // GetOrCreate is used even on removal, so unregistering an unknown target leaves an
            // empty descriptor behind instead of failing.
            var descriptor = dataStore.GetOrCreateNewShadowItem<TTopology>(target, target.Name);
            descriptor.RemoveShadowObject(shadowObject);
        }

        /// <summary>
        /// Searches the simulation system object containing the given <paramref name="item"/>.
        /// </summary>
        /// <typeparam name="TTopologyObject">The <see cref="Type"/> of the current object to process.</typeparam>
        /// <param name="item">The topology item to search parent simulation system for.</param>
        /// <returns>Returns the simulation system topology containing the given <paramref name="item"/>.</returns>
        /// <exception cref="System.InvalidOperationException">No simulation system found for the <paramref name="item"/> given.</exception>
        internal static SimulationSystemTopology GetSimulationSystem<TTopologyObject>(this TTopologyObject item)
            where TTopologyObject : TopologyInformationObjectBase, IBusProtocolItem
        {
            VpuTopology vpu;
            // The VPU root is tried first; an item below a VPU gets its system through the VPU's
            // owner.
            if (item.TryGetItemRoot(out vpu))
            {
                return vpu.GetObjectOwner<SimulationSystemTopology>();
            }

            SimulationSystemTopology simSys;
            // Items hanging directly below a system, such as buses, have the system itself as
            // root.
            if (item.TryGetItemRoot(out simSys))
            {
                return simSys;
            }

            throw new InvalidOperationException("No valid root element found.");
        }

        /// <summary>
        /// Searches the vpu topology object which holds the given topology item.
        /// </summary>
        /// <typeparam name="TTopologyObject">The <see cref="Type"/> of the current object to process.</typeparam>
        /// <param name="item">The topology item to search parent vpu for.</param>
        /// <returns>Returns the vpu topology containing the given <paramref name="item"/>.</returns>
        /// <exception cref="System.InvalidOperationException">No vpu found for the <paramref name="item"/> given.</exception>
        internal static VpuTopology GetVpu<TTopologyObject>(this TTopologyObject item)
            where TTopologyObject : TopologyInformationObjectBase, IBusProtocolItem
        {
            VpuTopology vpu;
            if (item.TryGetItemRoot(out vpu))
            {
                return vpu;
            }

            throw new InvalidOperationException("No valid root element found.");
        }

        /// <summary>
        /// Clears all stored <see cref="ShadowItemDataStore"/> objects.
        /// </summary>
        private static void ClearShadowItemDataStores()
        {
            foreach(var item in DataStores.Values)
            {
                // Each store is reset before the dictionary drops it, so store contents are
                // cleared even where a store is still referenced elsewhere.
                item.Reset();
            }

            DataStores.Clear();
        }
        
        /// <summary>
        /// Clears all stored <see cref="ITopologyInformationObject"/> objects from this controller.
        /// </summary>
        private static void ClearTopologyItemRecords()
        {
            TopologyItemRecord.Clear();
        }

        /// <summary>
        /// Gets the shadow item datastore of the given simulation system, creating a new one if none exists.
        /// </summary>
        /// <param name="affectedSimulationSystem">The simulation system topology whose datastore to get.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="affectedSimulationSystem"/> is null.</exception>
        /// <returns>Returns the datastore of the simulation system given.</returns>
        private static ShadowItemDataStore GetDataStore(ISimulationSystemTopology affectedSimulationSystem)
        {
            if (affectedSimulationSystem == null)
            {
                throw new ArgumentNullException("affectedSimulationSystem");
            }

            // A key mapped to null is replaced by a new store instead of being returned.
            if (DataStores.ContainsKey(affectedSimulationSystem))
            {
                var existingDataStore = DataStores[affectedSimulationSystem];
                if (existingDataStore != null)
                {
                    return existingDataStore;
                }

                DataStores.Remove(affectedSimulationSystem);
            }

            // Stores are created lazily per system object; two different system instances never
            // share a store, even when they are equal by content.
            var newDataStore = new ShadowItemDataStore(affectedSimulationSystem);
            DataStores.Add(affectedSimulationSystem, newDataStore);
            return newDataStore;
        }

        /// <summary>
        /// Gets the topology information object registered for the model side object with the given id.
        /// Ambiguous registrations are removed from the record.
        /// </summary>
        /// <param name="id">Id of the model side object.</param>
        /// <returns>Returns the registered topology information object or <code>null</code>.</returns>
        private static ITopologyInformationObject GetExistingItem(Guid id)
        {
            // This matches on the model object's id and returns the mapped topology item.
            var targetObjects = TopologyItemRecord.Keys.Where(item => item.Id == id).ToArray();

            if (targetObjects.Any())
            {
                // An id owned by several model objects is ambiguous; all of those records are
                // removed, so later lookups for that id see nothing and may create anew.
                if (targetObjects.IsAtMostOneItemContained())
                {
                    var found = targetObjects.Single();
                    var result = TopologyItemRecord[found];
                    // A record mapped to null counts as missing, so the caller creates and
                    // registers a new item for it.
                    if (result != null)
                    {
                        return result;
                    }
                }
                else
                {
                    foreach (var item in targetObjects)
                    {
                        TopologyItemRecord.Remove(item);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the model side object registered for the topology information object with the given id.
        /// Ambiguous registrations are removed from the record.
        /// </summary>
        /// <param name="id">Id of the topology information object.</param>
        /// <returns>Returns the registered model side object or <code>null</code>.</returns>
        private static ISimulationObject GetExistingTargetObject(Guid id)
        {
            // This reverse lookup is by topology item id; a record whose value is null makes this
            // throw a NullReferenceException.
            var records = TopologyItemRecord.Where(item => item.Value.Id == id).ToArray();

            if (records.Any())
            {
                if (records.IsAtMostOneItemContained())
                {
                    return records.Single().Key;
                }

                // Ambiguous records are removed pair by pair through the collection interface, so
                // only the exact key and value pairs found are deleted.
                foreach (var record in records)
                {
                    ((ICollection<KeyValuePair<ISimulationObject, ITopologyInformationObject>>)TopologyItemRecord).Remove(record);
                }
            }

            return null;
        }

        /// <summary>
        /// Creates a model side item of <see cref="ITopologyInformationObject"/>.
        /// </summary>
        /// <typeparam name="TObjectType">Type of model side instance of object to create.</typeparam>
        /// <param name="ownerObject">The model item which is the owner of the to be created model item.</param>
        /// <param name="id">The id of the new created model item.</param>
        /// <param name="name">The name of the new created model item.</param>
        /// <param name="optionalParameters">Optional parameters of model item to create.</param>
        /// <exception cref="torneTec.Veos.Common.Components.SystemBuilder.Exceptions.SystemBuilderException">Unknown target object type.</exception>
        /// <returns>Returns the newly created target item.</returns>
        private static TObjectType CreateItemForTargetObject<TObjectType>(ISimulationObject ownerObject, Guid id, string name, params Object[] optionalParameters)
            where TObjectType : INamedSimulationObject
        {
            // The type must match exactly; a derived or wider interface type falls through to the
            // exception at the end.
            if (typeof(IBus) == typeof(TObjectType))
            {
                // Each branch casts the owner to the container it needs: a simulation system for
                // buses and VPUs, a VPU for controllers and ports, a bus for messages, a
                // controller for TX messages. A wrong owner type throws InvalidCastException.
                var singleBusItem = ((ISimulationSystem)ownerObject).AddNewBus(id, GetParameter<BusProtocolType>(0, optionalParameters));
                singleBusItem.Name = name;

                return (TObjectType)singleBusItem;
            }

            if (typeof(IBusController) == typeof(TObjectType))
            {
                // Buses and bus controllers take the protocol as the first optional parameter; a
                // null there yields the default protocol value.
                var busControllerItem = ((IVpu)ownerObject).AddNewBusController(id, GetParameter<BusProtocolType>(0, optionalParameters));
                busControllerItem.Name = name;

                return (TObjectType)busControllerItem;
            }
            
            if (typeof(IBusMessage) == typeof(TObjectType))
            {
                var singleBusMessageItem = ((IBus)ownerObject).AddNewBusMessage(id);
                singleBusMessageItem.Name = name;

                return (TObjectType) singleBusMessageItem;
            }

            if (typeof(IScalarVpuPort)  == typeof(TObjectType))
            {
                var singleScalarVpuPort = ((IVpu)ownerObject).AddNewScalarVpuPort(id);
                singleScalarVpuPort.Name = name;

                return (TObjectType) singleScalarVpuPort;
            }

            if (typeof(IVectorialVpuPort) == typeof(TObjectType))
            {
                var singleVectorialVpuPort = ((IVpu)ownerObject).AddNewVectorialVpuPort(id);
                singleVectorialVpuPort.Name = name;

                return (TObjectType)singleVectorialVpuPort;
            }

            if (typeof(IVpu) == typeof(TObjectType))
            {
                var singleVpuItem = ((ISimulationSystem)ownerObject).AddNewVpu(id);
                singleVpuItem.Name = name;

                return (TObjectType)singleVpuItem;
            }

            if (typeof(ITransmittedBusMessage) == typeof(TObjectType))
            {
                // A TX message needs the referenced bus message at index 0 and a uint at index 1;
                // a boxed int at index 1 is rejected by GetParameter.
                var messageRefItem = GetParameter<IBusMessage>(0, optionalParameters);

                ((IBusController) ownerObject).AddTxMessageReference(messageRefItem, GetParameter<uint>(1, optionalParameters));
                // The new reference is taken as the last TX message, so this relies on
                // AddTxMessageReference appending at the end.
                var txMessageItem = ((IBusController)ownerObject).TxMessages.Last();
                txMessageItem.Name = name;

                return (TObjectType)txMessageItem;
            }

            // Types with no branch above, including any INamedSimulationObject not listed, end
            // here.
            throw new SystemBuilderException(String.Format(Properties.Resources.TopologyInformationObjectFactory_CreateItemForTargetObject_UnknownObjectType, typeof(TObjectType).FullName));
        }

        /// <summary>
        /// Gets the parameter of optional parameters at position <paramref name="index"/>.
        /// </summary>
        /// <typeparam name="TResultType">Result type of optional parameter to get.</typeparam>
        /// <param name="index">The zero bases index position in <see cref="Array"/> <paramref name="optionalParameters"/>.</param>
        /// <param name="optionalParameters">An <see cref="Array"/> of optional parameters.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="optionalParameters"/> is <code>null</code>.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="index"/> is negative or greater than the count of <paramref name="optionalParameters"/>.</exception>
        /// <returns>Returns the value found as of type <see cref="TResultType"/>.</returns>
        private static TResultType GetParameter<TResultType>(int index, params Object[] optionalParameters)
        {
            if (optionalParameters == null)
            {
                throw new ArgumentNullException("optionalParameters");
            }

            // For example, index 1 with only one parameter given is out of range.
            if (0 > index || index >= optionalParameters.Length)
            {
                throw new ArgumentOutOfRangeException("index", index, "Not enough parameters given.");
            }

            object param = optionalParameters[index];
            // A value of the requested type is returned as is; a null becomes the default, such as
            // 0 for uint.
            if (param is TResultType)
            {
                return (TResultType) param;
            }

            // This check comes after the type test because null never matches "is".
            if (param == null)
            {
                return default(TResultType);
            }

            throw new ArgumentException("Value is not of the requested type.", "index");
        }

        /// <summary>
        /// Tests if the given <paramref name="sourceCollection"/> contains only 0 or 1 item.
        /// </summary>
        /// <param name="sourceCollection">The collection object to test.</param>
        /// <returns>Returns <code>true</code> if collection given contains at most one element.</returns>
        private static bool IsAtMostOneItemContained(this IEnumerable sourceCollection)
        {
            // Only up to two elements are read, so a long sequence is not counted in full; an
            // empty sequence also gives true, so callers check Any first.
            var candidates = sourceCollection.GetEnumerator();
            candidates.MoveNext();
            return !candidates.MoveNext();
        }

        /// <summary>
        /// Tests if the item given contains within a tree structure a parent of type <see cref="TRoot"/> and outputs it via out parameter <paramref name="root"/>.
        /// </summary>
        /// <typeparam name="TRoot">Type of root to get.</typeparam>
        /// <param name="item">Item to get the parent root of.</param>
        /// <param name="root">Outputs the founded parent root or <code>null</code>.</param>
        /// <returns>Returns <code>true</code> if a parent of type <see cref="TRoot"/> was found.</returns>
        private static bool TryGetItemRoot<TRoot>(this TopologyInformationObjectBase item, out TRoot root)
            where TRoot : TopologyInformationObjectBase, ITopologyRootObject
        {
            var itemRoot = item.Root;
            // Only the direct Root is tested; a root of another type gives false and a null
            // result.
            if (itemRoot is TRoot)
            {
                root = (TRoot)itemRoot;
                return true;
            }

            root = default(TRoot);
            return false;
        }
    }
}
