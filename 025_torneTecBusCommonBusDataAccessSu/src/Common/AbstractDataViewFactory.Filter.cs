using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    /// <summary>
    /// Partition filters of the data container view: the bus entity interfaces that can span a
    /// partition, the filters made from their entities and the active filter sets.
    /// </summary>
    public abstract partial class AbstractDataViewFactory
    {
        private readonly Dictionary<Type, IBusEntity> partitionEntityInterfaces = new Dictionary<Type, IBusEntity>();
        private readonly List<IPartitionFilterSet> activeFilterSets = new List<IPartitionFilterSet>();

        /// <summary>Filter access over this factory, handed to the users of the view.</summary>
        public IDataContainerFilterAccess FilterAccess => new DataContainerFilterAccess(this);

        public IEnumerable<Type> GetSupportedBDASPartitionTypes => partitionEntityInterfaces.Keys.ToList();

        /// <summary>Lets the entities of <paramref name="entityInterface"/> span partitions, asked for by <paramref name="bdasEntityType"/>.</summary>
        public void RegisterPartitionType(Type bdasEntityType, IBusEntity entityInterface)
        {
            partitionEntityInterfaces[bdasEntityType] = entityInterface;
        }

        public void ActivateFilterSet(IPartitionFilterSet filterSet)
        {
            if (!activeFilterSets.Contains(filterSet))
            {
                activeFilterSets.Add(filterSet);
            }
        }

        public void DeactivateFilterSet(IPartitionFilterSet filterSet)
        {
            activeFilterSets.Remove(filterSet);
        }

        public IEnumerable<IPartitionFilterSet> GetActiveFilterSets()
        {
            return activeFilterSets.ToList();
        }

        /// <summary>The filters of all active sets, each once.</summary>
        public IEnumerable<IPartitionFilter> GetActiveFilters()
        {
            return activeFilterSets.SelectMany(set => set.PartitionFilter).Distinct().ToList();
        }

        /// <summary>
        /// Makes the filter for entity <paramref name="id"/> of the bus entity interface registered
        /// for <paramref name="bdasEntityType"/>.
        /// </summary>
        public IPartitionFilter CreatePartitionFilter(Type bdasEntityType, string id)
        {
            IBusEntity entityInterface;
            if (!partitionEntityInterfaces.TryGetValue(bdasEntityType, out entityInterface))
            {
                throw new IncorrectEntityTypeException(id, bdasEntityType.Name);
            }

            if (!entityInterface.ContainsEntity(id))
            {
                throw new EntityDoesNotExistException(id);
            }

            return new PartitionFilter(entityInterface.EntityRelationAccessor, entityInterface.GetEntity(id), entityInterface);
        }

        public IPartitionFilterSet CreatePartitionFilterSet(IEnumerable<IPartitionFilter> partitionFilters, EFilterType filterType)
        {
            return new PartitionFilterSet(partitionFilters.ToList(), filterType);
        }
    }
}
