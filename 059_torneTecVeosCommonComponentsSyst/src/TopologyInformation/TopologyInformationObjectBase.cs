/*
 * Holds the state every topology information object shares: a name, a Guid id, a list of custom
 * boolean attribute names and a map of custom string attributes. Changes to Name and Id go through
 * SetValue, which logs each assignment or unchanged value to MergeLog along with the calling
 * member's name. The static RemoveObsoleteItems helpers compare a source list of information
 * objects with a target list of simulation objects. They remove target entries whose id, or whose
 * name, no longer appears in the source. Subclasses supply Root and the owner.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    internal abstract class TopologyInformationObjectBase : ITopologyInformationObject
    {
        /// <summary>
        /// Boolean attributes are stored as a list of names; Collection&lt;string&gt; does not
        /// reject duplicate names.
        /// </summary>
        private readonly ICollection<string> customBooleanAttributes;
        private readonly IDictionary<string, string> customStringAttributes;
        private string name;
        private Guid id;

        /// <summary>
        /// Each object gets a fresh random id, which the name-and-id constructor then overwrites.
        /// </summary>
        protected TopologyInformationObjectBase()
        {
            id = Guid.NewGuid();
            customBooleanAttributes = new Collection<string>();
            customStringAttributes = new ConcurrentDictionary<string, string>();
        }

        /// <summary>
        /// Assigns the fields directly rather than through SetValue, so these initial values are
        /// not logged and the name is not checked for whitespace.
        /// </summary>
        protected TopologyInformationObjectBase(string name, Guid id) : this()
        {
            this.name = name;
            this.id = id;
        }

        public string Name
        {
            get => name;
            set
            {
                // Null, empty and whitespace-only names are all rejected with
                // ArgumentNullException.
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentNullException("value");
                }
                SetValue(value, ref name);
            }
        }

        public Guid Id
        {
            get => id;
            protected set => SetValue(value, ref id);
        }

        public IDictionary<string, string> CustomStringAttributes => customStringAttributes;
        public ICollection<string> CustomBooleanAttributes => customBooleanAttributes;
        internal abstract ITopologyRootObject Root { get; }

        internal abstract TopologyInformationObjectBase GetObjectOwner();
        /// <summary>
        /// A null owner yields null. An owner of the wrong type is only logged here, and the cast
        /// that follows then throws InvalidCastException.
        /// </summary>
        internal TTopologyInformationObject GetObjectOwner<TTopologyInformationObject>() where TTopologyInformationObject : class, ITopologyInformationObject
        {
            var objectOwner = GetObjectOwner();
            if (objectOwner != null && !(objectOwner is TTopologyInformationObject))
            {
                MergeLog.Instance.LogRegular(
                    "ERROR: Owner of {0} should be castable to {1} but is {2}", name, typeof(TTopologyInformationObject).Name, objectOwner.GetType().Name);
            }
            return (TTopologyInformationObject)(object) objectOwner;
        }

        /// <summary>
        /// First removes each target item whose id is missing from the source, fetching it again
        /// through getFunction. Then, for each target name that no source item carries, removes the
        /// first target item with that name. Example: source ids {A,B} and target ids {A,C} remove
        /// C; source names {x,y} and target names {x,z} then remove the first target named z.
        /// </summary>
        protected static void RemoveObsoleteItems<TTopologyItemType, TTopologyItemOwner, TObjectType>(
            TopologyInformationCollection<TTopologyItemType, TTopologyItemOwner> sourceCollection,
            IReadOnlyElementCollection<TObjectType> targetCollection, Action<TObjectType> removeItemFunction, Func<Guid, TObjectType> getFunction)
            where TTopologyItemType : class, ITopologyInformationObject
            where TTopologyItemOwner : class, ITopologyInformationObject
            where TObjectType : INamedSimulationObject
        {
            var sourceItemIds = sourceCollection.GetContainedIds().ToArray();
            var targetItemNames = targetCollection.Select(item => item.Name).Distinct().ToArray();
            var targetItemIds = targetCollection.Select(item => item.Id).Distinct().ToArray();
            foreach (var targetItemId in targetItemIds)
            {
                if (!sourceItemIds.Contains(targetItemId))
                {
                    removeItemFunction(getFunction(targetItemId));
                }
            }

            foreach (var name in targetItemNames)
            {
                if (!sourceCollection.Any(item => string.Equals(item.Name, name,StringComparison.InvariantCulture)))
                {
                    var obsoleteItem = targetCollection.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.InvariantCulture));
                    if (obsoleteItem != null)
                    {
                        removeItemFunction(obsoleteItem);
                    }
                }
            }
        }

        /// <summary>
        /// Same two passes as the overload above, but it validates its arguments and logs each
        /// removal.
        /// </summary>
        protected static void RemoveObsoleteItems<TTopologyItemType, TObjectType>(
            IEnumerable<TTopologyItemType> sourceCollection,
            IEnumerable<TObjectType> targetCollection, Action<TObjectType> removeItemFunction, Func<Guid, TObjectType> getFunction)
            where TTopologyItemType : class, ITopologyInformationObject
            where TObjectType : INamedSimulationObject
        {
            if (sourceCollection == null)
            {
                throw new ArgumentNullException("sourceCollection");
            }
            if (targetCollection == null)
            {
                throw new ArgumentNullException("targetCollection");
            }
            // Each input is materialized once, so later passes do not enumerate it again; inputs
            // that are already arrays are used as they are.
            var sourceCollectionArray = sourceCollection as TTopologyItemType[] ?? sourceCollection.ToArray();
            var sourceItemIds = sourceCollectionArray.Select(item => item.Id).Distinct().ToArray();
            var targetCollectionArray = targetCollection as TObjectType[] ?? targetCollection.ToArray();
            var targetItemNames = targetCollectionArray.Select(item => item.Name).Distinct().ToArray();
            var targetItemIds = targetCollectionArray.Select(item => item.Id).Distinct().ToArray();
            foreach (var targetItemId in targetItemIds)
            {
                if (!sourceItemIds.Contains(targetItemId))
                {
                    MergeLog.Instance.LogRegular(
                        "Item with id {0} will be removed since the id is not present in the list of items to merge in.", targetItemId);
                    removeItemFunction(getFunction(targetItemId));
                }
            }

            foreach (var name in targetItemNames)
            {
                if (!sourceCollectionArray.Any(item => string.Equals(item.Name, name, StringComparison.InvariantCulture)))
                {
                    // Unlike the other overload, this pass only picks items whose id is still in
                    // the source, because unknown ids were already handled by the first loop.
                    // Example: a source item with id A named "new" and a target item with id A
                    // named "old". No source item is named "old" and A is a source id, so that
                    // target item is removed.
                    var obsoleteItem = targetCollectionArray.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.InvariantCulture) && sourceItemIds.Contains(item.Id));
                    if (obsoleteItem != null)
                    {
                        MergeLog.Instance.LogRegular(
                            "Item '{0}' will be removed since the name is not present in the current list.", obsoleteItem.Name);
                        removeItemFunction(obsoleteItem);
                    }
                }
            }
        }

        /// <summary>
        /// Assigns only when the new value differs by object.Equals, and logs both the new and old
        /// values; otherwise it logs that the value stayed the same. Either branch reads Root and
        /// Name for the log entry.
        /// </summary>
        protected void SetValue<TValue>(TValue newValue, ref TValue valueHolder)
        {
            var caller = "<unknown>";
            try
            {
                // We might be called in embedded contexts like a lambda expression from another property so we don't necessarily get the name of the setter 
                // but only the name of e.g. the compiler-generated LINQ expression checker etc.
                caller = (new StackFrame(1)).GetMethod().Name.Substring(4);
            }
            catch (Exception)
            {
                // This catch fires e.g. when the method is optimized away (very rare). We don't care then, just don't get the names, which is only for debug-diag..
            }

            if (!Equals(newValue, valueHolder))
            {
                MergeLog.Instance.LogValueSet(Root, Name, caller, newValue, valueHolder);
                valueHolder = newValue;
            }
            else
            {
                MergeLog.Instance.LogValueUnchanged(Root, Name, caller);
            }
        }
    }
}
