/*
 * Library node for an interface type, with a replacement search that runs once per pass. A
 * selected interface looks up its replace partner in the project root under its type distribution
 * target. One pulled in by exactly one referencer hands the pass on to its referencers instead of
 * searching itself.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    internal class InterfaceNode : LibraryNode
    {
        internal InterfaceNode(InterfaceType entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }       

        internal override void UpdateReplacementStates(ArResultViewer viewer)
        {
            if (!traversing)
            {
                return;
            }
            // Cleared first, so a node reached again in the same pass returns at once.
            traversing = false;
            
            if (SelectedForImport)
            {
                ReplacePartner = viewer.SearchReplacementPartner(Entity as NamedEntity, TypeDistributionTarget, viewer.Parent.ProjectRoot);
                return;
            }
            
            if (SelectedAsReferencedCount == 1)
            {
                foreach (ArResultNode referencer in ReferencedBy)
                {
                    referencer.UpdateReplacementStates(viewer);                    
                }
            }            
        }
    }
}
