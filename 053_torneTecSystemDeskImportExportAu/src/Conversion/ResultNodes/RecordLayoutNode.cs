/*
 * Holds an imported record layout. Distribute keeps the entity when the node is selected for
 * import and deletes it otherwise. Unlike the base data type node, it adds nothing to a library
 * folder and does no replacement.
 */
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// Conversion result for record layouts
    /// </summary>
    internal class RecordLayoutNode : DataTypeNode
    {
        /// <summary>
        /// Constructs the conversion node for the RecordLayout
        /// </summary>
        /// <param name="entity">New record layout</param>
        /// <param name="fileName">Source file</param>
        internal RecordLayoutNode(NamedEntity entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        internal RecordLayout ThisEntity
        {
            get
            {
                return Entity as RecordLayout;
            }
        }

        /// <summary>
        /// Progress is reported before anything else. A selected layout returns without any project
        /// placement here.
        /// </summary>
        internal override void Distribute(ArDistributor arDistributor)
        {
            arDistributor.Parent.DoProgressImport();

            if (arDistributor == null)
            {
                return;
            }

            if (SelectedForImport)
            {
                return;
            }

            // Reached only when the node is not selected, so the layout is discarded.
            ThisEntity.Delete();
        }
    }
}
