using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems
{
    /// <summary>
    /// Stores all internal data objects that are being used for a single simulation system,
    /// in order to synchronize between multiple system.
    /// </summary>
    /// <remarks>
    /// This class is being used to store the data about the commonly linked topology objects, 
    /// to allow for state synchronization between different shadows instances.
    /// <para>
    /// The class offers the possibility to retrieve all shadow items that relate to a common target
    /// object in the current configuration, as well as quering for specific items. Within an instance of
    /// this class, the stored items must be unique by name and owner.
    /// </para>
    /// </remarks>
    internal class ShadowItemDataStore
    {
        #region Attributes

        /// <summary>
        /// The set of internal descriptors which contains all data.
        /// </summary>
        private readonly HashSet<ShadowItemDescriptor> shadowItems;

        /// <summary>
        /// The equality comparer used to distinct between item descriptors.
        /// </summary>
        private readonly ShadowDataComparer dataComparer = new ShadowDataComparer();

        #endregion

        #region Properties

        /// <summary>
        /// Gets all shadow items that are connected to the specified stored target object.
        /// </summary>
        /// <param name="target">The target topology information object.</param>
        /// <returns>All item descriptors that are connected to the specified item.</returns>
        public ShadowItemDescriptor[] this[ITopologyInformationObject target]
        {
            get
            {
                // This is a linear scan with reference matching, so a separate but equal target
                // instance finds nothing. The result is an empty array rather than null when
                // nothing matches.
                return shadowItems
                    .Where((item) => object.ReferenceEquals(item.TargetObject, target))
                    .ToArray();
            }
        }

        /// <summary>
        /// Gets the shadow item, if it exists, which has the specified
        /// target as reference and owner as data provider.
        /// </summary>
        /// <param name="target">The target topology information object.</param>
        /// <param name="name">The name of the current object.</param>
        /// <returns>The specifyed shadow item, if it exists, else null</returns>
        public ShadowItemDescriptor this[ITopologyInformationObject target, string name]
        {
            get
            {
                // SingleOrDefault throws if two descriptors share both target and name. The set's
                // comparer prevents that as long as every insert goes through it.
                return this[target].SingleOrDefault((item) => string.Equals(item.Name, name, StringComparison.InvariantCulture));
            }
        }

        /// <summary>
        /// Gets the associated simulation system of the current store.
        /// </summary>
        internal ISimulationSystemTopology AssociatedSimulationSystem
        {
            get { return associatedSimulationSystem; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The simulation system instance that is associated with the current data sotre.
        /// </summary>
        private readonly ISimulationSystemTopology associatedSimulationSystem;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShadowItemDataStore"/> class.
        /// </summary>
        /// <param name="simulationSystem">The simulation system the current instance is associated with.</param>
        public ShadowItemDataStore(ISimulationSystemTopology simulationSystem)
        {
            if (null == simulationSystem)
            {
                throw new ArgumentNullException("simulationSystem");
            }

            this.associatedSimulationSystem = simulationSystem;
            // The set relies on the comparer's rule of name plus target reference, so adding a
            // duplicate does nothing.
            this.shadowItems = new HashSet<ShadowItemDescriptor>(dataComparer);
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Add a new descriptor object to the set of known items using the specified data.
        /// </summary>
        /// <typeparam name="TExpectedType">The expected type of the shadow instance, which must implement the target topology interface.</typeparam>
        /// <param name="target">The target instance..</param>
        /// <param name="name">The name of the item.</param>
        /// <returns>The newly created instance of the item descriptor dclass.</returns>
        public ShadowItemDescriptor AddNewShadowItem<TExpectedType>(TopologyInformationObjectBase target, string name)
            where TExpectedType : ITopologyInformationObject
        {
            ShadowItemDescriptor item = new ShadowItemDescriptor(name, target, typeof(TExpectedType));
            // If an equal descriptor is already stored, Add leaves it in place and the new,
            // unstored descriptor is returned anyway. Use GetOrCreateNewShadowItem to get the
            // stored one.
            this.shadowItems.Add(item);
            return item;
        }

        /// <summary>
        /// Age all descriptor objects that are currently known to the associated merge store.
        /// </summary>
        public void AgeDescriptors()
        {
            // Every descriptor is aged. At age 0 this initializes the target item, which can throw
            // a SystemBuilderException part way through the set.
            foreach (var descriptor in this.shadowItems)
            {
                descriptor.AgeDescriptor();
            }
        }

        /// <summary>
        /// Check for merge conflicts in the known set of descriptors.
        /// </summary>
        /// <returns>True, if at least one conflict has been found, else false</returns>
        public bool CheckForConflicts()
        {
            var conflict = false;

            foreach (var item in this.shadowItems)
            {
                // Orphans have no shadows and are skipped here. RemoveAllOrphans deals with them.
                if (!item.IsOrphaned)
                {
                    // Verify that if two bus hierarchies are being merged, that all instances connected to the descriptor match
                    if (item.TargetObject is IBusTopology && !CheckForBusConflicts(item.ShadowObjects.OfType<IBusTopology>()))
                    {
                        // Every conflicting descriptor submits its own message, and the loop keeps
                        // going so that all conflicts are reported rather than only the first.
                        new MergeConflictDetectedMessage("bus", item.TargetObject).Submit();
                        conflict = true;
                    }

                    if (item.TargetObject is IBusMessageTopology && !CheckForBusMessageConflicts(item.ShadowObjects.OfType<IBusMessageTopology>()))
                    {
                        new MergeConflictDetectedMessage("bus message", item.TargetObject).Submit();
                        conflict = true;
                    }
                }
            }

            return conflict;
        }

        /// <summary>
        /// Get an enumerable collection of all shadow items which are considered orphaned in the current instance.
        /// </summary>
        /// <returns>An enumerable collection of orphaned shadow items.</returns>
        public IEnumerable<ShadowItemDescriptor> GetOrphans()
        {
            // The result is lazy, so callers that change the set while enumerating must take a
            // copy first, as RemoveAllOrphans does.
            return this.shadowItems.Where((item) => item != null && item.IsOrphaned);
        }

        /// <summary>
        /// Returns the specified shadow item, creating it if it is not present yet.
        /// </summary>
        /// <typeparam name="TExpectedType">The expected type of the shadow instance, which must implement the target topology interface.</typeparam>
        /// <param name="target">The target instance.</param>
        /// <param name="name">The name of the item.</param>
        /// <returns>The existing or newly created instance of said item.</returns>
        public ShadowItemDescriptor GetOrCreateNewShadowItem<TExpectedType>(TopologyInformationObjectBase target, string name)
            where TExpectedType : ITopologyInformationObject
        {
            var item = this[target, name];
            if (item != null)
            {
                return item;
            }
            
            return this.AddNewShadowItem<TExpectedType>(target, name);
        }

        /// <summary>
        /// Gets the shadow item for the specified target object.
        /// </summary>
        /// <typeparam name="TShadowItem">The shadow item type.</typeparam>
        /// <param name="target">The target object, for which the shadow object shall be returned.</param>
        /// <param name="localRootObject">The local root object which shall be queried.</param>
        /// <returns>Null, if no corresponding shadow object is present, else the object itself.</returns>
        public TShadowItem GetShadowItem<TShadowItem>(ITopologyInformationObject target, ITopologyRootObject localRootObject) 
            where TShadowItem : IShadowObject
        {
            // This collects every shadow, across all descriptors for the target, whose root
            // element is the given root. SingleOrDefault below throws if more than one matches the
            // requested type.
            IEnumerable<IShadowObject> shadowObject = this[target].SelectMany((item) => 
                item.ShadowObjects.Where((shadow) => object.ReferenceEquals(shadow.RootElement, localRootObject)));

            TShadowItem result = shadowObject.OfType<TShadowItem>().SingleOrDefault();
            return result;
        }

        /// <summary>
        /// Gets the target object for the specified item.
        /// </summary>
        /// <typeparam name="TTargetTopologyObject">The expected target object.</typeparam>
        /// <param name="item">The item instance.</param>
        /// <returns>Null, if no object has been found, else a valid instance.</returns>
        public TTargetTopologyObject GetTargetForShadowItem<TTargetTopologyObject>(TTargetTopologyObject item)
            where TTargetTopologyObject : ITopologyInformationObject
        {
            if (null == item)
            {
                throw new ArgumentNullException("item");
            }

            return this.GetTargetForShadowItem<TTargetTopologyObject>(item.Id);
        }

        /// <summary>
        /// Gets the target object for the specified item.
        /// </summary>
        /// <typeparam name="TTargetTopologyObject">The expected target object.</typeparam>
        /// <param name="id">The unique id of the item to search for.</param>
        /// <returns>Null, if no object has been found, else a valid instance.</returns>
        public TTargetTopologyObject GetTargetForShadowItem<TTargetTopologyObject>(Guid id)
            where TTargetTopologyObject : ITopologyInformationObject
        {
            foreach (ShadowItemDescriptor item in shadowItems)
            {
                // The first descriptor holding a shadow with this id wins. The cast throws if that
                // descriptor's target is not of the requested type.
                if (item.ContainsShadowObject(id))
                {
                    return (TTargetTopologyObject)item.TargetObject;
                }
            }

            return default(TTargetTopologyObject);
        }

        /// <summary>
        /// Remove all items from the set of known items, that have been detected to be orphaned.
        /// </summary>
        public void RemoveAllOrphans()
        {
            // The orphans are copied to an array first because removing items from the topology
            // can change the set being enumerated.
            foreach (var orphanDescriptor in this.GetOrphans().ToArray())
            {
                // A target can be either a real topology object or a shadow of one. For a shadow,
                // its underlying target is the one removed.
                if (orphanDescriptor.TargetObject is IBusTopology)
                {
                    if (orphanDescriptor.TargetObject is BusTopology)
                    {
                        RemoveBusTopology((BusTopology)orphanDescriptor.TargetObject);
                    }
                    else if(orphanDescriptor.TargetObject is ShadowBusTopology)
                    {
                        var shadowItem = (ShadowBusTopology)orphanDescriptor.TargetObject;
                        // The as cast gives null when the underlying target is not a BusTopology,
                        // and RemoveBusTopology then ignores it.
                        RemoveBusTopology(shadowItem.GetTarget() as BusTopology);
                    }
                }

                if (orphanDescriptor.TargetObject is IBusMessageTopology)
                {
                    if (orphanDescriptor.TargetObject is BusMessageTopology)
                    {
                        RemoveBusMessageTopology((BusMessageTopology)orphanDescriptor.TargetObject);
                    }
                    else if (orphanDescriptor.TargetObject is ShadowBusMessageTopology)
                    {
                        var shadowItem = (ShadowBusMessageTopology)orphanDescriptor.TargetObject;
                        RemoveBusMessageTopology(shadowItem.GetTarget() as BusMessageTopology);
                    }
                }
            }
        }

        /// <summary>
        /// Remove the item with the specified name, which belongs to the specified owner.
        /// </summary>
        /// <param name="owner">The owner of the item.</param>
        /// <param name="name">The name of the item.</param>
        public void RemoveShadowItem(ITopologyInformationObject owner, string name)
        {
            var item = this[owner, name];
            if (null != item)
            {
                // Only the descriptor is dropped. Its shadow objects and the target object are
                // left as they are.
                shadowItems.Remove(item);
            }
        }

        /// <summary>
        /// Reset the currently known items.
        /// </summary>
        public void Reset()
        {
            this.shadowItems.Clear();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Check that all known instances of a bus message match.
        /// </summary>
        /// <param name="targetObjects">The instances of the list which shall be compared.</param>
        /// <returns>True, if all instances match, else false</returns>
        private bool CheckForBusMessageConflicts(IEnumerable<IBusMessageTopology> targetObjects)
        {
            // This counts one for the first element plus one for each later element that differs
            // from it. All elements are compared with the first, not with their neighbours. For
            // example, [A, A, B] gives 2, so it is a conflict. An empty sequence gives 0, which is
            // also treated as a conflict.
            var result = 0;

            var enumerator = targetObjects.GetEnumerator();

            IBusMessageTopology previous = null;

            while (enumerator.MoveNext())
            {
                // A null first element is never kept as previous, so the next element takes its
                // place and adds to the count again.
                if (previous != null)
                {
                    if (!dataComparer.Equals(previous, enumerator.Current))
                    {
                        result++;
                    }
                }
                else
                {
                    previous = enumerator.Current;
                    result++;
                }
            }

            return result == 1;
        }

        /// <summary>
        /// Check that all known instances of a bus match.
        /// </summary>
        /// <param name="shadowObjects">The instances of the list which shall be compared.</param>
        /// <returns>True, if all instances match, else false</returns>
        private bool CheckForBusConflicts(IEnumerable<IBusTopology> shadowObjects)
        {
            // Same rule as for messages: compare everything against the first bus. For example,
            // [A, B, B] gives 3, so it is a conflict. Only a count of exactly 1 passes.
            var result = 0;

            var enumerator = shadowObjects.GetEnumerator();

            IBusTopology previous = null;

            while (enumerator.MoveNext())
            {
                if (previous != null)
                {
                    if (!dataComparer.Equals(previous, enumerator.Current))
                    {
                        result++;
                    }
                }
                else
                {
                    previous = enumerator.Current;
                    result++;
                }
            }

            return result == 1;
        }

        /// <summary>
        /// Remove the provided bus topology instance from the root topology element.
        /// </summary>
        /// <param name="bus">The bus object.</param>
        private static void RemoveBusTopology(BusTopology bus)
        {
            if (bus == null)
            {
                return;
            }

            // The owner of a bus must be a simulation system, otherwise this cast throws
            // InvalidCastException.
            var ownerSystem = (ISimulationSystemTopology)bus.GetObjectOwner();

            ownerSystem.Buses.RemoveItem(bus);
        }

        /// <summary>
        /// Remove the provided bus message instance from the source bus item.
        /// </summary>
        /// <param name="busMessage">The bus object.</param>
        private static void RemoveBusMessageTopology(BusMessageTopology busMessage)
        {
            if (busMessage == null)
            {
                return;
            }

            // The owner of a message must be a bus, otherwise this cast throws.
            var ownerMessage = (IBusTopology)busMessage.GetObjectOwner();

            ownerMessage.Messages.RemoveItem(busMessage);
        }

        #endregion
    }
}
