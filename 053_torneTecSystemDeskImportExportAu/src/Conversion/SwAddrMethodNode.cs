/*
 * Places an imported address method in the library folder chosen by TargetInProject and Name,
 * creating that folder when it does not exist. The method is added only if the folder accepts it.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal class SwAddrMethodNode : LibraryNode
    {
        /// <summary>
        /// Constructs the conversion node for an addr method
        /// </summary>
        /// <param name="entity">New addr method</param>
        /// <param name="fileName">Source file</param>
        internal SwAddrMethodNode(SwAddrMethod entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            LibraryFolder valuesFolder = distributor.CreateOrGetFolder(TargetInProject, Name);
            // The add step runs only after CheckAddSwAddrMethod approves the entity; otherwise the
            // method stays out of the folder.
            if(valuesFolder.CheckAddSwAddrMethod((SwAddrMethod)Entity))
            {
                valuesFolder.AddSwAddrMethod((SwAddrMethod)Entity);
            }         
        }
    }
}
