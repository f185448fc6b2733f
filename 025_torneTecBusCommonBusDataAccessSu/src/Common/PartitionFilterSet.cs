/*
 * Groups partition filters under a single filter type and gives the group order-independent value
 * equality: two sets match when their types agree and they hold the same filters in any order. The
 * filter sequence is kept as passed and is enumerated again on every Equals and GetHashCode call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    internal class PartitionFilterSet : IPartitionFilterSet
    {
        public PartitionFilterSet(IEnumerable<IPartitionFilter> partitionFilters, EFilterType eFilterType)
        {
            PartitionFilter = partitionFilters;
            FilterType = eFilterType;
        }


        public IEnumerable<IPartitionFilter> PartitionFilter { get; private set; }

        public EFilterType FilterType { get; private set; }

        public override bool Equals(object obj)
        {
            // If parameter is null return false:
            PartitionFilterSet p = obj as PartitionFilterSet;

            if (p == null)
            {
                return false;
            }

            // Operator is the same
            if (!p.FilterType.Equals(FilterType))
            {
                return false;
            }

            // Same number of partitions in the filter
            if (!p.PartitionFilter.Count().Equals(PartitionFilter.Count()))
            {
                return false;
            }

            // Same partitions
            foreach (IPartitionFilter x in PartitionFilter)
            {
                if (!p.PartitionFilter.Contains(x))
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            // XOR ignores order, matching Equals, so {A, B} and {B, A} get the same hash.
            int hashcode = FilterType.GetHashCode();

            foreach (IPartitionFilter x in PartitionFilter)
            {
                hashcode = hashcode ^ x.GetHashCode();
            }

            return hashcode;
        }
    }
}
