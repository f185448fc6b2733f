using TorneTec.Evdevik.Data;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter
{
    /// <summary>
    /// Restricts a data container view to the part of a relation below one entity of a bus entity
    /// interface.
    /// </summary>
    public interface IPartitionFilter
    {
        /// <summary>Relation that spans the partition.</summary>
        IRelationAccessor PartitionRelation { get; }

        /// <summary>Entity of the relation the partition starts at.</summary>
        IObjectBase PartitionEntity { get; }

        /// <summary>Bus entity interface that handles the partition entity.</summary>
        IBusEntity BDASEntityInterface { get; }
    }
}
