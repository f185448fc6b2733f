/*
 * Exposes partition-filter queries and factories by passing every call straight through to the
 * AbstractDataViewFactory given at construction. As a result, active filters, filter sets and
 * supported partition types all come from that one shared factory, which holds whatever state they
 * depend on.
 */
using System;
using System.Collections.Generic;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter;
using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    internal class DataContainerFilterAccess : IDataContainerFilterAccess
    {
        /// <summary>
        /// Every member dereferences this factory, so it must be non-null; the reference is stored
        /// as passed and is shared with anyone else holding it.
        /// </summary>
        private readonly AbstractDataViewFactory fac;

        public DataContainerFilterAccess(AbstractDataViewFactory dataViewFactory)
        {
            fac = dataViewFactory;
        }

        public IEnumerable<Type> GetSupportedBDASPartitionTypes
        {
            get { return fac.GetSupportedBDASPartitionTypes; }
        }

        public IEnumerable<IPartitionFilterSet> GetActiveFilterSets()
        {
            return fac.GetActiveFilterSets();
        }

        public IEnumerable<IPartitionFilter> GetActiveFilters()
        {
            return fac.GetActiveFilters();
        }

        public IPartitionFilter CreatePartitionFilter(Type bdasEntityType, string id)
        {
            return fac.CreatePartitionFilter(bdasEntityType, id);
        }


        public IPartitionFilterSet CreatePartitionFilterSet(IEnumerable<IPartitionFilter> partitionFilters, EFilterType filterType)
        {
            return fac.CreatePartitionFilterSet(partitionFilters, filterType);
        }
    }
}
