/*
 * Defines visible result nodes for interface entities; the calibration variant adds its entity to
 * a library folder built from the node's target path.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// Node for interface entities
    /// </summary>
    class InterfaceNode : LibraryNode
    {
        internal InterfaceNode(InterfaceType entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        /// <summary>
        /// Hides the base ThisEntity with an InterfaceType view of Entity; the as cast yields null
        /// for any other entity type.
        /// </summary>
        internal new InterfaceType ThisEntity { get { return Entity as InterfaceType; } } 
    }

    /// <summary>
    /// Node for calibration interface
    /// </summary>
    class CalibrationInterfaceNode : InterfaceNode
    {
        internal CalibrationInterfaceNode(CalibrationInterfaceType entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        internal CalibrationInterfaceType ThisInterface { get { return Entity as CalibrationInterfaceType; } }

        protected override void AddEntityToProject(Distribution.ArDistributor distributor)
        {
            // Creates or fetches the folder at TargetInProject before the calibration interface
            // type is added to it.
            LibraryFolder targetFolder = distributor.CreateOrGetFolder(TargetInProject, Name);
            int insertIndex;
            targetFolder.TryAddCalibrationInterfaceType(ThisInterface, out insertIndex);
        }
    }
}
