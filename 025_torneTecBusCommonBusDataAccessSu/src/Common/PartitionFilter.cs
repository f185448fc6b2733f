/*
 * Represents one partition filter as an immutable triple of relation accessor, partitioned entity
 * and bus entity interface. It gives that triple value equality, so two separately built filters
 * with the same three parts compare and hash as equal, which lookups such as PartitionFilterSet's
 * Contains check rely on.
 */
using System;
using TorneTec.Evdevik.Data;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Filter;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    internal class PartitionFilter : IPartitionFilter
    {
        public PartitionFilter(IRelationAccessor relationAccessor, IObjectBase entity, IBusEntity bdasEntityInterface)
        {
            PartitionRelation = relationAccessor;
            PartitionEntity = entity;
            BDASEntityInterface = bdasEntityInterface;
        }

        public IRelationAccessor PartitionRelation { get; private set; }

        public IObjectBase PartitionEntity { get; private set; }

        public IBusEntity BDASEntityInterface { get; private set; }

        public override bool Equals(object obj)
        {
            // Any object that is not a PartitionFilter, including null, yields false; the three
            // parts are then compared with their own Equals, and this filter's parts must be
            // non-null because each is called directly.
            PartitionFilter p = obj as PartitionFilter;
            if (p == null)
            {
                return false;
            }

            // Relation accessor is the same
            if (!PartitionRelation.Equals(p.PartitionRelation))
            {
                return false;
            }

            // Entity behind the relation accesses is the same
            if (!PartitionEntity.Equals(p.PartitionEntity))
            {
                return false;
            }

            // BDAS interface is the same
            if (!BDASEntityInterface.Equals(p.BDASEntityInterface))
            {
                return false;
            }


            return true;
        }

        public override int GetHashCode()
        {
            // XOR of the three parts' hashes stays consistent with Equals because both use the
            // same parts, which cannot change after construction.
            return BDASEntityInterface.GetHashCode() 
                ^ PartitionEntity.GetHashCode() 
                ^ PartitionRelation.GetHashCode();
        }
    }
}
