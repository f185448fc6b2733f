/*
 * Wraps a DataConstraint as an invisible result node that takes no part in distribution. It keeps
 * the entity in Tag, passes null to the base, reports its name from the entity's identification
 * data and ignores renames.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    class DataConstraintNode : PackageEntityNode
    {
        
        internal DataConstraintNode(DataConstraint entity, string fileName)
            :base(null, fileName)
        {
            this.Tag = entity;
            this.Visible = false;
        }

        internal override void Distribute(Distribution.ArDistributor arDistributor)
        {
            // just does nothing ....
        }

        public override string Name
        {
            get
            {
                // The cast assumes Tag still holds the DataConstraint set in the constructor.
                return ((DataConstraint)Tag).identifiableData.name;
            }
            set
            {
                ; // do nothing
            }
        }

        ///<inheritdoc/>
        internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
        {
            // don't need to do anything, nodes is not actually distributed
        }
    }
}
