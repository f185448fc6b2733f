using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// Conversion result for physical dimension in the PhysicalDimension
    /// Not Visible
    /// </summary>
    internal class PhysicalDimensionNode : PackageEntityNode
    {
        /// <summary>
        /// Constructs the conversion node for the physical dimensions
        /// </summary>
        /// <param name="entity">New physical dimension</param>
        /// <param name="fileName">Source file</param>
        internal PhysicalDimensionNode(Unit entity, string fileName)
            : base(entity, fileName)
        {
            // Tag keeps the unit so other code can reach it from the node.
            this.Tag = entity;
            // Physical dimensions are not shown in the preview, and distribution does nothing for
            // them.
            Visible = false;
        }

        internal override void Distribute(ArDistributor arDistributor)
        {
        }

        internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
        {
            // no action
        }
    }
}
