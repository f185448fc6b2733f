using System;
using System.Collections.Generic;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter
{
    /// <summary>
    /// Creates partition filters and filter sets for a data container view and tells which are
    /// active.
    /// </summary>
    public interface IDataContainerFilterAccess
    {
        /// <summary>Bus entity interface types whose entities can span a partition.</summary>
        IEnumerable<Type> GetSupportedBDASPartitionTypes { get; }

        IEnumerable<IPartitionFilterSet> GetActiveFilterSets();

        IEnumerable<IPartitionFilter> GetActiveFilters();

        IPartitionFilter CreatePartitionFilter(Type bdasEntityType, string id);

        IPartitionFilterSet CreatePartitionFilterSet(IEnumerable<IPartitionFilter> partitionFilters, EFilterType filterType);
    }
}
