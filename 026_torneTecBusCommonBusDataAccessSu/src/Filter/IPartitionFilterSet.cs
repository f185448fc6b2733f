using System.Collections.Generic;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter
{
    /// <summary>
    /// Partition filters joined by one operator.
    /// </summary>
    public interface IPartitionFilterSet
    {
        IEnumerable<IPartitionFilter> PartitionFilter { get; }

        EFilterType FilterType { get; }
    }
}
