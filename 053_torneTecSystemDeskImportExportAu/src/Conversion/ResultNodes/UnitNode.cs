/*
 * Represents an imported unit in the intermediate result tree, and on distribution adds it to the
 * folder chosen by its target path and name.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    internal class UnitNode : LibraryNode
    {

        #region ctor
        internal UnitNode(Unit entity, string fileName) : base(entity, fileName)
        {
            Visible = true;
        }



        #endregion

        #region misc

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            var targetFolder = distributor.CreateOrGetFolder(this.TargetInProject, this.Name);
            // The folder's check decides whether the unit is added; when the check returns false,
            // the unit is skipped without any message.
            if (targetFolder.CheckAddUnit((Unit)Entity))
            {
                targetFolder.AddUnit((Unit)Entity);
            }
        }

        #endregion
    }
}
