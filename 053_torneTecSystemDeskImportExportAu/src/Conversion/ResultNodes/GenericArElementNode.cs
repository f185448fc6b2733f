using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// Conversion result for generic AUTOSAR elements
    /// </summary>
    internal class GenericArElementNode : LibraryNode
    {
        /// <summary>
        /// Constructs the conversion node for a generic AUTOSAR element
        /// </summary>
        /// <param name="entity">New generic element</param>
        /// <param name="fileName">Source file</param>
        internal GenericArElementNode(GenericArElement entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            // The folder named by the target path is created when missing; the id handed back by
            // the add is ignored.
            LibraryFolder folder = distributor.CreateOrGetFolder(TargetInProject, Name);
            int dummy;
            folder.TryAddGenericArElement((GenericArElement)Entity, out dummy);
        }
    }
}
